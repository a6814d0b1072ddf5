/*
 * Exercises frmKotoba, mostly for subject 0. It covers the hours grid flxJikan (row = term + 1),
 * the absence grid flxKotobaKekka (column 2 is the row's sum, columns 3 to 5 are the terms) with
 * its per-term class totals in flxKotobaKekkaGokei, and the evaluation grid flxKotobaHyoka1 with
 * its status array _KotobaKiso and the count in flxShutoku. Each test builds a new sample
 * document, and edits reach it only through OK.
 */
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Xunit;

namespace MinoVel.Tests
{
    public class KotobaTests
    {
        static C1FlexGrid Grid(Form form, string name)
        {
            return Helpers.Get<C1FlexGrid>(form, name);
        }

        static int[,] Kiso(Form form)
        {
            return Helpers.Get<int[,]>(form, "_KotobaKiso");
        }

        [Fact]
        public void HoursAbsencesAndEvaluationsLoadWithTheirTotalsAndOkWritesThem()
        {
            clsDocument doc = Helpers.OpenSample();
            // This is the class total for subject 0, term index 0, which flxKotobaKekkaGokei shows
            // on row 1.
            int kekka = Enumerable.Range(0, 45).Sum(i => doc.GetKotobaKekka(0, i, 0));
            using (var form = Helpers.Shown(new frmKotoba(doc, 0)))
            {
                Assert.Equal(56, Grid(form, "flxJikan")[1, 1]);
                Assert.Equal(kekka, Grid(form, "flxKotobaKekkaGokei")[1, 1]);
                Assert.Equal(28, Grid(form, "flxShutoku")[1, 1]);
                var absences = Grid(form, "flxKotobaKekka");
                // Typing 7 into column 3 makes column 2 equal to 7 plus the term-1 value, for
                // example 2 + 3 = 5 becomes 7 + 3 = 10. The class total moves by 7 minus the old
                // value.
                Assert.Equal(doc.GetKotobaKekka(0, 0, 0) + doc.GetKotobaKekka(0, 0, 1), absences[1, 2]);
                Helpers.Type(absences, 1, 3, "7");
                Assert.Equal(7 + doc.GetKotobaKekka(0, 0, 1), absences[1, 2]);
                Assert.Equal(kekka + 7 - doc.GetKotobaKekka(0, 0, 0), Grid(form, "flxKotobaKekkaGokei")[1, 1]);
                // Row 3 of flxJikan holds term index 2, which is read back after OK as
                // GetKotobaJikan(0, 2).
                Helpers.Type(Grid(form, "flxJikan"), 3, 1, "50");

                Helpers.Get<TabControl>(form, "tabKotoba").SelectedIndex = 1;
                var hyoka = Grid(form, "flxKotobaHyoka1");
                // Text on row 4 sets _KotobaKiso[3, 0] to 1. Clearing row 1, whether typed or
                // assigned, leaves [0, 0] at 0 and flxShutoku at 28, and OK stores the cleared
                // text as an empty string.
                Helpers.Type(hyoka, 4, 2, "音読が上達した。");
                Assert.Equal(1, Kiso(form)[3, 0]);
                Helpers.Type(hyoka, 1, 2, "");
                Assert.Equal(0, Kiso(form)[0, 0]);
                hyoka[1, 2] = "";
                Assert.Equal(0, Kiso(form)[0, 0]);
                Assert.Equal(28, Grid(form, "flxShutoku")[1, 1]);
                Helpers.Get<Button>(form, "btnOk").PerformClick();
            }
            Assert.Equal(7, doc.GetKotobaKekka(0, 0, 0));
            Assert.Equal(50, doc.GetKotobaJikan(0, 2));
            Assert.Equal(1, doc.GetKotobaHyokaKiso(0, 3, 0));
            Assert.Equal("音読が上達した。", doc.GetKotobaHyoka(0, 3, 0));
            Assert.Equal(0, doc.GetKotobaHyokaKiso(0, 0, 0));
            Assert.Equal("", doc.GetKotobaHyoka(0, 0, 0));
        }

        [Fact]
        public void StatusButtonsToggleTheirStatusClearTheTextAndRecount()
        {
            clsDocument doc = Helpers.OpenSample();
            using (var form = Helpers.Shown(new frmKotoba(doc, 0)))
            {
                Helpers.Get<TabControl>(form, "tabKotoba").SelectedIndex = 1;
                var hyoka = Grid(form, "flxKotobaHyoka1");
                string[] buttons = { "btnHoryu", "btnKyugaku", "btnTaigaku", "btnTengaku" };
                // The four buttons in turn set row 1's status to 2, 3, 4 and 5. Each press clears
                // the text to null, moves the cursor to row 2 and keeps flxShutoku at 27, so a
                // later status replaces an earlier one without counting the row again.
                for (int b = 0; b < 4; b++)
                {
                    hyoka.Select(1, 2);
                    Helpers.Get<Button>(form, buttons[b]).PerformClick();
                    Assert.Equal(b + 2, Kiso(form)[0, 0]);
                    Assert.Null(hyoka[1, 2]);
                    Assert.Equal(2, hyoka.Row);
                    Assert.Equal(27, Grid(form, "flxShutoku")[1, 1]);
                }
                hyoka.Select(1, 2);
                // While status 5 is set, the cell refuses editing and btnHoryu leaves the status
                // at 5. btnTengaku then clears it to 0, after which the row takes text again and
                // the count returns to 28.
                Assert.False(hyoka.BeginEdit(true));
                Helpers.Get<Button>(form, "btnHoryu").PerformClick();
                Assert.Equal(5, Kiso(form)[0, 0]);
                hyoka.Select(1, 2);
                Helpers.Get<Button>(form, "btnTengaku").PerformClick();
                Assert.Equal(0, Kiso(form)[0, 0]);
                Helpers.Type(hyoka, 1, 2, "再入力");
                Assert.Equal(28, Grid(form, "flxShutoku")[1, 1]);
                // Setting btnTaigaku on row 2 stores status 4 with an empty text for student 1,
                // while row 1's retyped text is saved beside it.
                hyoka.Select(2, 2);
                Helpers.Get<Button>(form, "btnTaigaku").PerformClick();
                Helpers.Get<Button>(form, "btnOk").PerformClick();
            }
            Assert.Equal(4, doc.GetKotobaHyokaKiso(0, 1, 0));
            Assert.Equal("", doc.GetKotobaHyoka(0, 1, 0));
            Assert.Equal("再入力", doc.GetKotobaHyoka(0, 0, 0));
        }

        [Fact]
        public void AbsencesOutside0To300AreRefusedWhenTypedAndZeroedWhenPasted()
        {
            using (var form = Helpers.Shown(new frmKotoba(Helpers.OpenSample(), 0)))
            {
                var absences = Grid(form, "flxKotobaKekka");
                object before = absences[1, 3];
                // Each typed refusal shows one box and leaves the cell as it was. An entry of 400
                // hours in flxJikan is refused the same way.
                foreach (string typed in new[] { "301", "x", "" })
                {
                    var boxes = Helpers.Modal(() => Helpers.Type(absences, 1, 3, typed), box => DialogResult.OK);
                    Assert.Equal(typed == "" ? "空欄入力不可<`ヘ´>" : "不正な入力(ToT)/~~~", boxes.Single());
                    Assert.Equal(before, absences[1, 3]);
                }
                Assert.Single(Helpers.Modal(() => Helpers.Type(Grid(form, "flxJikan"), 1, 1, "400"), box => DialogResult.OK));
                Assert.Equal(56, Grid(form, "flxJikan")[1, 1]);
                // Pasting at row 7 column 3 sends the first clipboard column to column 3 and the
                // second to column 4. Row 8, the empty slot, takes nothing, so the third line
                // fills row 9. The recomputed sums in column 2 show the result: 0 + 2 = 2 for row
                // 7, where 500 was zeroed, and 4 + 1 = 5 for row 9.
                Clipboard.SetDataObject("500\t2\r\n9\t9\r\n4\t1");
                absences.Select(7, 3);
                Helpers.Get<ToolStripMenuItem>(form, "cntMenuPaste").PerformClick();
                Assert.Equal(0, absences[7, 3]);
                Assert.Equal(2, absences[7, 2]);
                Assert.Null(absences[8, 3]);
                Assert.Equal(5, absences[9, 2]);
                // A clip of 500, an empty string and a non-number all store 0, so row 1's sum in
                // column 2 comes to 0.
                absences.Select(1, 3, 1, 3, false);
                absences.Clip = "500";
                Assert.Equal(0, absences[1, 3]);
                absences[1, 4] = "";
                absences[1, 5] = "x";
                Assert.Equal(new object[] { 0, 0, 0 }, new[] { absences[1, 2], absences[1, 4], absences[1, 5] });
            }
        }

        [Fact]
        public void PasteAcrossTheThreeTermsGivesEachTermsClassTotal()
        {
            using (var form = Helpers.Shown(new frmKotoba(Helpers.OpenSample(), 2)))
            {
                var absences = Grid(form, "flxKotobaKekka");
                // After each paste, every term's class total must equal the sum of that term's
                // column, so a paste that spans terms updates all three totals. The second paste,
                // from column 1, overwrites column 3 with 3, while column 4 keeps the 2 from the
                // first paste.
                Clipboard.SetDataObject("1\t2\t3");
                foreach (int col in new[] { 3, 1 })
                {
                    absences.Select(1, col);
                    Helpers.Get<ToolStripMenuItem>(form, "cntMenuPaste").PerformClick();
                    for (int term = 1; term <= 3; term++)
                        Assert.Equal(Enumerable.Range(1, 45).Sum(row => System.Convert.ToInt32(absences[row, term + 2])), Grid(form, "flxKotobaKekkaGokei")[term, 1]);
                }
                Assert.Equal(3, absences[1, 3]);
                Assert.Equal(2, absences[1, 4]);
            }
        }

        [Fact]
        public void SubjectSheetAsksForTheTermThenPreviewsOrPrintsIt()
        {
            clsDocument doc = Helpers.OpenSample();
            Helpers.BigPage(doc);
            using (var form = Helpers.Shown(new frmKotoba(doc, 0)))
            {
                string printed = Helpers.Printed(() => Helpers.Modal(() => Helpers.Call(form, "OnFilePrint"), dialog => DialogResult.OK));
                Assert.Contains("国語総合（4単位）", printed);
                Assert.Contains("授業時間：1学期(56)", printed);
                // The total and the average cover only students with a name, and the average is
                // printed with one decimal: for example, a sum of 30 over 29 named students prints
                // as 1.0.
                var named = Enumerable.Range(0, 45).Where(i => doc.GetStudentName(i) != "").ToList();
                int sum = named.Sum(i => doc.GetKotobaKekka(0, i, 0));
                Assert.Equal(new[] { "合計", sum.ToString(), sum.ToString() }, Helpers.Line(printed, "合計"));
                string average = string.Format("{0:0.0}", (double)sum / named.Count);
                Assert.Equal(new[] { "平均", average, average }, Helpers.Line(printed, "平均"));
                Assert.Contains("休学", Helpers.Line(printed, "329"));

                Helpers.Get<TabControl>(form, "tabKotoba").SelectedIndex = 2;
                // On the third tab, preview first opens frmPrintKotoba showing gakki 1 and the
                // short subject name. Choosing index 2 with OK stores 2 in printGakki, and the
                // next dialog, the preview, is cancelled. A later preview on the same tab shows
                // only one dialog.
                var shown = Helpers.Modal(() => Helpers.Call(form, "OnFilePreview"), dialog =>
                {
                    if (dialog is frmPrintKotoba)
                    {
                        Assert.Equal(1, ((frmPrintKotoba)dialog).gakki);
                        Assert.Equal("国総", Helpers.Get<Label>(dialog, "lblKamoku").Text);
                        Helpers.Get<ComboBox>(dialog, "cboGakki").SelectedIndex = 2;
                        return DialogResult.OK;
                    }
                    return DialogResult.Cancel;
                });
                Assert.Equal(new[] { "印刷する学期", "" }, shown);
                Assert.Equal(2, Helpers.Get<int>(form, "printGakki"));
                Assert.Single(Helpers.Modal(() => Helpers.Call(form, "OnFilePreview"), dialog => DialogResult.Cancel));
            }
        }
    }
}
