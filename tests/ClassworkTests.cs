/*
 * Drives frmClasswork over a fresh sample record through its attendance grid flxHome, the term
 * combo cboGakki, its buttons and its print commands. Each grid cell maps to the record as
 * GetHomeData(row − 1, term, column − 2). Values typed into the grid reach the document only when
 * OK is pressed or the close prompt is answered Yes. Expected totals are computed from the
 * document rather than fixed, so they follow the sample.
 */
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Xunit;

namespace MinoVel.Tests
{
    public class ClassworkTests
    {
        static string Text(Form form, string name)
        {
            return Helpers.Get<TextBox>(form, name).Text;
        }

        [Fact]
        public void TypedCountUpdatesTotalsAndOkWritesEveryTerm()
        {
            clsDocument doc = Helpers.OpenSample();
            // This sums item 3 of term index 0 over all 45 slots, which is what txtHomeKesseki
            // should show before any edit.
            int kesseki = Enumerable.Range(0, 45).Sum(i => doc.GetHomeData(i, 0, 3));
            using (var form = Helpers.Shown(new frmClasswork(doc)))
            {
                var grid = Helpers.Get<C1FlexGrid>(form, "flxHome");
                var gakki = Helpers.Get<ComboBox>(form, "cboGakki");
                gakki.SelectedIndex = 0;
                Assert.Equal("31", Text(form, "txtHomeZaiseki"));
                Assert.Equal("2232", Text(form, "txtHomeJyugyo"));
                Assert.Equal(kesseki.ToString(), Text(form, "txtHomeKesseki"));
                // Row 1 column 5 is GetHomeData(0, 0, 3). Replacing its old value v with 9 moves
                // the total by 9 − v: for example, a total of 40 with v = 2 becomes 47.
                Helpers.Type(grid, 1, 5, "9");
                Assert.Equal(kesseki + 9 - doc.GetHomeData(0, 0, 3), int.Parse(Text(form, "txtHomeKesseki")));
                // Switching to term 1 shows that term's values, and switching back shows the typed
                // 9 again. The form therefore keeps edits for each term even though nothing has
                // been written to the document yet.
                gakki.SelectedIndex = 1;
                Assert.Equal(doc.GetHomeData(0, 1, 3), grid[1, 5]);
                gakki.SelectedIndex = 0;
                Assert.Equal(9, grid[1, 5]);
                // When this cell becomes 70, the hours box drops by 2, from 2232 to 2230.
                Helpers.Type(grid, 2, 2, "70");
                Assert.Equal("2230", Text(form, "txtHomeJyugyo"));
                Helpers.Get<Button>(form, "btnOk").PerformClick();
            }
            // Only the term-0 edits change the document; the term-1 cell of the same student still
            // reads 80.
            Assert.Equal(9, doc.GetHomeData(0, 0, 3));
            Assert.Equal(70, doc.GetHomeData(1, 0, 0));
            Assert.Equal(80, doc.GetHomeData(1, 1, 0));
        }

        [Fact]
        public void CountsOutside0To300AreRefusedWhenTypedAndZeroedWhenPasted()
        {
            using (var form = Helpers.Shown(new frmClasswork(Helpers.OpenSample())))
            {
                var grid = Helpers.Get<C1FlexGrid>(form, "flxHome");
                Helpers.Get<ComboBox>(form, "cboGakki").SelectedIndex = 0;
                // Each refused entry brings exactly one box, and the empty string gets its own
                // text. In every case the cell keeps its 72.
                foreach (string typed in new[] { "abc", "301", "", "-1", "abc" })
                {
                    var boxes = Helpers.Modal(() => Helpers.Type(grid, 1, 2, typed), box => DialogResult.OK);
                    Assert.Equal(typed == "" ? "空欄入力不可<`ヘ´>" : "不正な入力(ToT)/~~~", boxes.Single());
                    Assert.Equal(72, grid[1, 2]);
                }
                Helpers.Type(grid, 1, 2, "300");
                Assert.Equal(300, grid[1, 2]);
                // A paste is not refused the way typing is. The out-of-range 500 becomes 0 in both
                // the grid and the form's _HomeData at [0, 0, 0], while the valid 7 in the next
                // column is kept.
                grid.Select(1, 2, 1, 3, false);
                grid.Clip = "500\t7";
                Assert.Equal(0, grid[1, 2]);
                Assert.Equal(7, grid[1, 3]);
                Assert.Equal(0, Helpers.Get<int[,,]>(form, "_HomeData")[0, 0, 0]);
                // A non-number assigned straight into a cell is also stored as 0.
                grid[1, 3] = "abc";
                Assert.Equal(0, grid[1, 3]);
            }
        }

        [Fact]
        public void RowsWithoutAStudentTakeNoValue()
        {
            using (var form = Helpers.Shown(new frmClasswork(Helpers.OpenSample())))
            {
                var grid = Helpers.Get<C1FlexGrid>(form, "flxHome");
                // Row 8 is the sample's empty student slot (GetStudentName(7) is empty). Editing
                // cannot start there, and a three-line paste from row 7 leaves row 8 null while
                // rows 7 and 9 take 1 and 3.
                grid.Select(8, 2);
                Assert.False(grid.BeginEdit(true));
                grid.Select(7, 2, 9, 2, false);
                grid.Clip = "1\r\n2\r\n3";
                Assert.Equal(1, grid[7, 2]);
                Assert.Null(grid[8, 2]);
                Assert.Equal(3, grid[9, 2]);
            }
        }

        [Fact]
        public void ClosingWithoutOkAsksAndYesSaves()
        {
            clsDocument doc = Helpers.OpenSample();
            var form = Helpers.Shown(new frmClasswork(doc));
            var grid = Helpers.Get<C1FlexGrid>(form, "flxHome");
            Helpers.Get<ComboBox>(form, "cboGakki").SelectedIndex = 0;
            Helpers.Type(grid, 1, 7, "5");
            // Closing without OK brings one confirmation box. Cancel keeps the form open and the
            // document unchanged; Yes closes the form and stores the typed 5.
            Assert.Equal(new[] { "出欠入力確認" }, Helpers.Modal(form.Close, box => DialogResult.Cancel));
            Assert.True(form.Visible);
            Assert.Equal(0, doc.GetHomeData(0, 0, 5));
            Helpers.Modal(form.Close, box => DialogResult.Yes);
            Assert.False(form.Visible);
            Assert.Equal(5, doc.GetHomeData(0, 0, 5));
        }

        [Fact]
        public void AttendanceListPrintsTermsUpToTheSelectedOneWithYearAndClassTotals()
        {
            clsDocument doc = Helpers.OpenSample();
            Helpers.BigPage(doc);
            using (var form = Helpers.Shown(new frmClasswork(doc)))
            {
                // With term index 1 selected, each student line has 3 + 12 + 6 = 21 fields. The
                // last six, starting at index 15, are the sums of terms 0 and 1 for each item.
                Helpers.Get<ComboBox>(form, "cboGakki").SelectedIndex = 1;
                string printed = Helpers.Printed(() => Helpers.Modal(() => Helpers.Call(form, "OnFilePrint"), dialog => DialogResult.OK));
                Assert.Contains("出欠一覧（2年3組）", printed);
                string[] student = Helpers.Line(printed, "301");
                Assert.Equal(3 + 12 + 6, student.Length);
                Assert.Equal(Enumerable.Range(0, 6).Select(k => (doc.GetHomeData(0, 0, k) + doc.GetHomeData(0, 1, k)).ToString()), student.Skip(15));
                // The class line puts its six totals after 13 fields and carries the 2232 hours
                // figure at index 1.
                string[] kumi = Helpers.Line(printed, "組合計");
                Assert.Equal(Enumerable.Range(0, 6).Select(k => Enumerable.Range(0, 45).Sum(i => doc.GetHomeData(i, 0, k) + doc.GetHomeData(i, 1, k)).ToString()), kumi.Skip(13));
                Assert.Equal("2232", kumi[1]);
                // Answering Cancel on the preview leaves a single dialog shown.
                Assert.Single(Helpers.Modal(() => Helpers.Call(form, "OnFilePreview"), preview => DialogResult.Cancel));
            }
        }
    }
}
