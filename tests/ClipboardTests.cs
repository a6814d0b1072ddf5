/*
 * Checks copy and paste through each screen's context menu and through real key presses, always
 * across row 8, the sample's empty student slot. The shared helper works on any column and only
 * needs cntMenuCopy and cntMenuPaste on the form. That lets one test walk all four screens on a
 * single sample document, filling text cells first where the sample has nothing to copy.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Xunit;

namespace MinoVel.Tests
{
    public class ClipboardTests
    {
        /// <summary>
        /// Copies rows 5–7 of a column with the context menu and pastes them from row 7, so that the
        /// middle value falls on row 8, the sample's empty slot, and is dropped there.
        /// </summary>
        static void CopyAndPastePastTheEmptySlot(Form form, C1FlexGrid grid, int col)
        {
            // Both values are read before the paste, because the paste overwrites row 7, which
            // held the third copied value, and that value must then appear on row 9.
            object fifth = grid[5, col], seventh = grid[7, col];
            grid.Select(5, col, 7, col, false);
            Helpers.Get<ToolStripMenuItem>(form, "cntMenuCopy").PerformClick();
            grid.Select(7, col);
            Helpers.Get<ToolStripMenuItem>(form, "cntMenuPaste").PerformClick();
            Assert.Equal(fifth, grid[7, col]);
            Assert.Null(grid[8, col]);
            Assert.Equal(seventh, grid[9, col]);
        }

        [Fact]
        public void ContextMenuCopiesAndPastesOnEveryEntryGridPastRowsWithoutAStudent()
        {
            clsDocument doc = Helpers.OpenSample();
            using (var form = Helpers.Shown(new frmClasswork(doc)))
                CopyAndPastePastTheEmptySlot(form, Helpers.Get<C1FlexGrid>(form, "flxHome"), 5);
            using (var form = Helpers.Shown(new frmNote(doc)))
            {
                Helpers.Get<ComboBox>(form, "cboGakki").SelectedIndex = 0;
                var grid = Helpers.Get<C1FlexGrid>(form, "flxBiko");
                grid[5, 3] = "図書委員";
                grid[7, 3] = "美化委員";
                CopyAndPastePastTheEmptySlot(form, grid, 3);
            }
            using (var form = Helpers.Shown(new frmShinro(doc)))
                CopyAndPastePastTheEmptySlot(form, Helpers.Get<C1FlexGrid>(form, "flxKeitoStudent"), 2);
            using (var form = Helpers.Shown(new frmKotoba(doc, 0)))
            {
                Helpers.Get<TabControl>(form, "tabKotoba").SelectedIndex = 1;
                var grid = Helpers.Get<C1FlexGrid>(form, "flxKotobaHyoka1");
                grid[5, 2] = "発表が的確。";
                grid[7, 2] = "字が丁寧。";
                CopyAndPastePastTheEmptySlot(form, grid, 2);
                // The text pasted into row 7 of the evaluation grid sets entry [6, 0] of
                // _KotobaKiso to 1, the same flag that typing text sets.
                Assert.Equal(1, Helpers.Get<int[,]>(form, "_KotobaKiso")[6, 0]);
            }
        }

        /// <summary>Presses keys as a user would, through the X server (xdotool).</summary>
        static void Press(string keys)
        {
            // The test waits for the process and then pumps messages ten times with 20 ms pauses,
            // so the grid has handled the keys before the caller asserts.
            System.Diagnostics.Process.Start("xdotool", "key " + keys).WaitForExit();
            for (int i = 0; i < 10; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        [Fact]
        public void CtrlCCtrlVAndEnterWorkFromTheKeyboard()
        {
            using (var form = Helpers.Shown(new frmNote(Helpers.OpenSample())))
            {
                Helpers.Get<ComboBox>(form, "cboGakki").SelectedIndex = 0;
                var grid = Helpers.Get<C1FlexGrid>(form, "flxBiko");
                form.Activate();
                grid.Focus();
                grid.Select(1, 3, 2, 3, false);
                Press("ctrl+c");
                grid.Select(5, 3);
                Press("ctrl+v");
                // Ctrl+V at row 5 fills rows 5 and 6 from the two copied rows and leaves the
                // cursor on row 5. Return moves the cursor down one row, and typing followed by
                // Return commits the text and moves down again.
                Assert.Equal(grid[1, 3], grid[5, 3]);
                Assert.Equal(grid[2, 3], grid[6, 3]);
                Assert.Equal(5, grid.Row);
                Press("Return");
                Assert.Equal(6, grid.Row);
                Press("x");
                Press("Return");
                Assert.Equal("x", grid[6, 3]);
                Assert.Equal(7, grid.Row);
            }
        }
    }
}
