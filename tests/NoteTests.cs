/*
 * Tests frmNote's grid flxBiko, where column 2 maps to GetHomeComment(row − 1, term, 0) and column
 * 3 to kind 1 for the term chosen in cboGakki. Edits are kept per term inside the form until OK
 * writes them. The second test checks the counts on the printed remarks list.
 */
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Xunit;

namespace MinoVel.Tests
{
    public class NoteTests
    {
        [Fact]
        public void RemarksAndNotesKeepTheirTermAndOkWritesAllThree()
        {
            clsDocument doc = Helpers.OpenSample();
            using (var form = Helpers.Shown(new frmNote(doc)))
            {
                var grid = Helpers.Get<C1FlexGrid>(form, "flxBiko");
                var gakki = Helpers.Get<ComboBox>(form, "cboGakki");
                gakki.SelectedIndex = 0;
                Assert.Equal("風邪2", grid[2, 2]);
                Assert.Equal("学級委員として責任を果たした。", grid[1, 3]);
                Helpers.Type(grid, 3, 2, "頭痛1");
                Helpers.Type(grid, 2, 2, "");
                gakki.SelectedIndex = 2;
                Assert.Equal("", grid[3, 2]);
                Helpers.Type(grid, 3, 3, "保護者面談済み");
                gakki.SelectedIndex = 0;
                Assert.Equal("頭痛1", grid[3, 2]);
                Helpers.Get<Button>(form, "btnOk").PerformClick();
            }
            // Row 3 column 2 in term 0 is GetHomeComment(2, 0, 0), and row 3 column 3 in term 2 is
            // (2, 2, 1). The untouched (9, 1, 0) keeps its sample text, so OK leaves cells that
            // were not edited as they were.
            Assert.Equal("頭痛1", doc.GetHomeComment(2, 0, 0));
            Assert.Equal("", doc.GetHomeComment(1, 0, 0));
            Assert.Equal("保護者面談済み", doc.GetHomeComment(2, 2, 1));
            Assert.Equal("通院1", doc.GetHomeComment(9, 1, 0));
        }

        [Fact]
        public void RemarksListCountsTheStudentsWithARemarkAndWithANoteAfterAPreview()
        {
            clsDocument doc = Helpers.OpenSample();
            Helpers.BigPage(doc);
            using (var form = Helpers.Shown(new frmNote(doc)))
            {
                Helpers.Get<ComboBox>(form, "cboGakki").SelectedIndex = 0;
                // The preview is cancelled before printing, and the class line then reads 3 and 2,
                // which includes the remark typed into row 6.
                Helpers.Type(Helpers.Get<C1FlexGrid>(form, "flxBiko"), 6, 2, "けが1");
                Assert.Single(Helpers.Modal(() => Helpers.Call(form, "OnFilePreview"), preview => DialogResult.Cancel));
                string printed = Helpers.Printed(() => Helpers.Modal(() => Helpers.Call(form, "OnFilePrint"), dialog => DialogResult.OK));
                Assert.Contains("所見一覧（2年3組）", printed);
                Assert.Contains("1学期", printed.Replace(" ", ""));
                Assert.Equal(new[] { "組合計", "3", "2" }, Helpers.Line(printed, "組合計"));
            }
        }
    }
}
