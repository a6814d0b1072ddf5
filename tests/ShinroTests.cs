/*
 * Tests drive frmShinro over a sample document through its two grids, found by control name. They
 * check that field names and per-student choices load, and that btnOk writes edited choices back
 * to the document. They also check that typed values outside 0 to 20 are refused with a message
 * box, while pasted or assigned ones become 0, and that the printed list counts each choice with
 * running sums. Each form is disposed at the end of its using block, so btnOk must be clicked
 * inside it.
 */
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Xunit;

namespace MinoVel.Tests
{
    public class ShinroTests
    {
        /// <summary>
        /// Returns the last six items of a printed line; with fewer than six, Skip gets a negative
        /// count and every item is returned.
        /// </summary>
        static string[] Last6(string[] words)
        {
            return words.Skip(words.Length - 6).ToArray();
        }

        [Fact]
        public void FieldsAndChoicesLoadAndOkWritesTheChoices()
        {
            clsDocument doc = Helpers.OpenSample();
            using (var form = Helpers.Shown(new frmShinro(doc)))
            {
                var names = Helpers.Get<C1FlexGrid>(form, "flxKeitoName");
                // Row r of flxKeitoName shows field number r-1 in column 0, so row 1 holds 0 and
                // row 21 holds 20; a field with no name shows an empty string.
                Assert.Equal(0, names[1, 0]);
                Assert.Equal("未定, 無", names[1, 1]);
                Assert.Equal(20, names[21, 0]);
                Assert.Equal("人文科学", names[2, 1]);
                Assert.Equal("", names[18, 1]);
                var grid = Helpers.Get<C1FlexGrid>(form, "flxKeitoStudent");
                // Grid row 1 is student 0, and columns 2 to 4 hold that student's choices 0 to 2.
                Assert.Equal(new object[] { doc.GetKeitoStudent(0, 0), doc.GetKeitoStudent(0, 1), doc.GetKeitoStudent(0, 2) }, new[] { grid[1, 2], grid[1, 3], grid[1, 4] });
                Helpers.Type(grid, 1, 2, "20");
                Helpers.Type(grid, 2, 4, "0");
                Helpers.Get<Button>(form, "btnOk").PerformClick();
            }
            // Typed values reach the document only through btnOk: grid row 2, column 4 becomes
            // student 1, choice 2.
            Assert.Equal(20, doc.GetKeitoStudent(0, 0));
            Assert.Equal(0, doc.GetKeitoStudent(1, 2));
        }

        [Fact]
        public void ChoicesOutside0To20AreRefusedWhenTypedAndZeroedWhenPasted()
        {
            using (var form = Helpers.Shown(new frmShinro(Helpers.OpenSample())))
            {
                var grid = Helpers.Get<C1FlexGrid>(form, "flxKeitoStudent");
                object before = grid[3, 2];
                // An empty entry and a non-number each get their own message, while 21 and -1
                // share the range warning; in every case the cell keeps its previous value.
                foreach (string typed in new[] { "21", "-1", "x", "" })
                {
                    var boxes = Helpers.Modal(() => Helpers.Type(grid, 3, 2, typed), box => DialogResult.OK);
                    Assert.Equal(typed == "" ? "空欄入力不可<`ヘ´>" : typed == "x" ? "不正な入力(ToT)/~~~" : "入力における警告(ToT)/~~~", boxes.Single());
                    Assert.Equal(before, grid[3, 2]);
                }
                // Pasting three lines into rows 7 to 9 of column 3 turns the out-of-range 25 into
                // 0 and keeps 6.
                grid.Select(7, 3, 9, 3, false);
                grid.Clip = "25\r\n5\r\n6";
                Assert.Equal(0, grid[7, 3]);
                Assert.Null(grid[8, 3]);
                Assert.Equal(6, grid[9, 3]);
                grid[9, 3] = "x";
                Assert.Equal(0, grid[9, 3]);
                // The name column takes any text.
                grid[9, 1] = "山田 花子";
                Assert.Equal("山田 花子", grid[9, 1]);
            }
        }

        [Fact]
        public void FieldListCountsEachChoiceWithRunningSumsTotalsAndUndecided()
        {
            clsDocument doc = Helpers.OpenSample();
            Helpers.BigPage(doc);
            // Expected counts come from students 0 to 44 with non-empty names; count(field,
            // choice) is how many of them chose that field as that choice.
            var named = Enumerable.Range(0, 45).Where(i => doc.GetStudentName(i) != "").ToList();
            System.Func<int, int, int> count = (field, choice) => named.Count(i => doc.GetKeitoStudent(i, choice) == field);
            // Appends running totals to the three counts: counts 4, 2, 1 give 4, 2, 1, 4, 6, 7.
            System.Func<int[], string[]> sums = c => c.Concat(new[] { c[0], c[0] + c[1], c[0] + c[1] + c[2] }).Select(n => n.ToString()).ToArray();
            var fields = Enumerable.Range(1, 20).Where(f => doc.GetKeitoName(f - 1) != "");
            using (var form = Helpers.Shown(new frmShinro(doc)))
            {
                string printed = Helpers.Printed(() => Helpers.Modal(() => Helpers.Call(form, "OnFilePrint"), dialog => DialogResult.OK));
                Assert.Contains("志望系統一覧（2年3組）", printed);
                // Lines are found by their leading label: 301 holds field 1, 321 the total over
                // named fields, and 322 the undecided field 0.
                Assert.Equal(sums(new[] { count(1, 0), count(1, 1), count(1, 2) }), Last6(Helpers.Line(printed, "301")));
                Assert.Equal(sums(Enumerable.Range(0, 3).Select(i => fields.Sum(f => count(f, i))).ToArray()), Last6(Helpers.Line(printed, "321")));
                Assert.Equal(sums(Enumerable.Range(0, 3).Select(i => count(0, i)).ToArray()), Last6(Helpers.Line(printed, "322")));
                // The cancelled preview must show exactly one modal window.
                Assert.Single(Helpers.Modal(() => Helpers.Call(form, "OnFilePreview"), preview => DialogResult.Cancel));
            }
        }
    }
}
