/*
 * Checks clsDocument's file handling. Values set through the Set methods must come back from a
 * separate document opened on the saved file, and the sample's master data must read as expected.
 * An import through Yomitori on the object in _Doc takes entered data according to its flag, and a
 * bad file must leave an already open record untouched. SavedAndReopened saves to the document's
 * own fileName and reads it into a new clsDocument, so the two share nothing in memory.
 */
using System.Drawing.Printing;
using System.IO;
using Xunit;

namespace MinoVel.Tests
{
    public class RecordTests
    {
        static clsDocument SavedAndReopened(clsDocument doc)
        {
            // Both the save and the reopen must succeed, and the returned document is built from
            // the file alone.
            Assert.True(doc.SetFileHomeAs(false));
            var reopened = new clsDocument();
            Assert.True(reopened.GetFileHome(doc.fileName));
            return reopened;
        }

        static string WriteFile(string text)
        {
            // Each source or bad file gets its own temporary path, written with
            // File.WriteAllText's default UTF-8 encoding.
            string path = Path.GetTempFileName();
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void SampleMasterDataReadBack()
        {
            clsDocument doc = Helpers.OpenSample();
            Assert.Equal(2026, doc.nendo);
            Assert.Equal(1, doc.Nen);
            Assert.Equal(2, doc.Kumi);
            Assert.Equal("青木 一郎", doc.GetStudentName(0));
            // Slot 7 has no name; it is the empty slot the grids show on row 8.
            Assert.Equal("", doc.GetStudentName(7));
            Assert.Equal("人文科学", doc.GetKeitoName(0));
            Assert.Equal("", doc.GetKeitoName(16));
            Assert.Equal("風邪", doc.GetKetuRiyu(0));
            Assert.Equal("国語総合", doc.GetKotobaName(0, true));
            Assert.Equal("国総", doc.GetKotobaName(0, false));
            Assert.Equal(4, doc.GetKotobaTanni(0));
            Assert.Equal(1, doc.GetSogoTanni());
        }

        [Fact]
        public void EnteredValuesSurviveSaveAndOpen()
        {
            clsDocument doc = Helpers.OpenSample();
            // The index arguments come first and the value last. Writing 0 over (0, 1, 0) and an
            // empty comment over (1, 0, 0) checks that zeros and empty strings survive the save,
            // while the untouched (0, 0, 0) keeps 72.
            doc.SetHomeData(44, 2, 5, 7);
            doc.SetHomeData(0, 1, 0, 0);
            doc.SetHomeComment(3, 2, 1, "連絡事項");
            doc.SetHomeComment(1, 0, 0, "");
            doc.SetKeitoStudent(5, 2, 20);
            // After subject, student and term, SetKotobaHyoka takes a status and a text. Reading
            // back status 1 with the text matches what the screen stores when text is typed.
            doc.SetKotobaHyoka(1, 6, 2, 1, "よくできた");
            doc.SetKotobaKekka(1, 6, 2, 12);
            doc.SetKotobaJikan(1, 2, 40);
            clsDocument reopened = SavedAndReopened(doc);
            Assert.Equal(7, reopened.GetHomeData(44, 2, 5));
            Assert.Equal(0, reopened.GetHomeData(0, 1, 0));
            Assert.Equal(72, reopened.GetHomeData(0, 0, 0));
            Assert.Equal("連絡事項", reopened.GetHomeComment(3, 2, 1));
            Assert.Equal("", reopened.GetHomeComment(1, 0, 0));
            Assert.Equal(20, reopened.GetKeitoStudent(5, 2));
            Assert.Equal(1, reopened.GetKotobaHyokaKiso(1, 6, 2));
            Assert.Equal("よくできた", reopened.GetKotobaHyoka(1, 6, 2));
            Assert.Equal(12, reopened.GetKotobaKekka(1, 6, 2));
            Assert.Equal(40, reopened.GetKotobaJikan(1, 2));
        }

        [Fact]
        public void IntegratedStudyIsReadWrittenAndSaved()
        {
            clsDocument doc = Helpers.OpenSample();
            Assert.Equal(1, doc.GetSogoHyokaKiso(0, 0));
            Assert.Equal(3, doc.GetSogoHyoka(0, 0));
            Assert.Equal(1, doc.GetSogoKekka(2, 0));
            Assert.Equal(18, doc.GetSogoJikan(1));
            // SetSogoHyoka(4, 2, 2, 5) stores 2 as the status read by GetSogoHyokaKiso and 5 as
            // the value read by GetSogoHyoka.
            doc.SetSogoHyoka(4, 2, 2, 5);
            doc.SetSogoKekka(4, 2, 3);
            doc.SetSogoJikan(2, 17);
            clsDocument reopened = SavedAndReopened(doc);
            Assert.Equal(2, reopened.GetSogoHyokaKiso(4, 2));
            Assert.Equal(5, reopened.GetSogoHyoka(4, 2));
            Assert.Equal(3, reopened.GetSogoKekka(4, 2));
            Assert.Equal(17, reopened.GetSogoJikan(2));
        }

        [Fact]
        public void DailyAbsencesAreReadWrittenAndSaved()
        {
            clsDocument doc = Helpers.OpenSample();
            // The flag takes three indexes, while the reason id and its free text take two.
            // Clearing (4, 1, 30) must survive the save just as setting (10, 2, 150) does.
            Assert.True(doc.GetKetuStudent(4, 1, 30));
            Assert.False(doc.GetKetuStudent(4, 0, 30));
            Assert.Equal("その他", doc.GetKetuRiyu(doc.GetKetuStudentRiyuId(4, 30)));
            Assert.Equal("電車の遅延", doc.GetKetuStudentAnother(4, 30));
            doc.SetKetuStudent(10, 2, 150, true);
            doc.SetKetuStudent(4, 1, 30, false);
            doc.SetKetuStudentRiyuId(10, 150, 3);
            doc.SetKetuStudentAnother(10, 150, "通院のため");
            clsDocument reopened = SavedAndReopened(doc);
            Assert.True(reopened.GetKetuStudent(10, 2, 150));
            Assert.False(reopened.GetKetuStudent(4, 1, 30));
            Assert.Equal(3, reopened.GetKetuStudentRiyuId(10, 150));
            Assert.Equal("通院のため", reopened.GetKetuStudentAnother(10, 150));
        }

        [Fact]
        public void PrintLayoutFontAndRegistrationAreSaved()
        {
            clsDocument doc = Helpers.OpenSample();
            doc.marginTop = 20;
            doc.marginBottom = 30;
            doc.marginLeft = 40;
            doc.marginRight = 60;
            // The reopened document holds its own PaperSize, so the name and both dimensions are
            // compared separately.
            doc.paperSize = new PaperSize("B4", 1012, 1433);
            doc.SetFontName("DejaVu Serif");
            doc.PassSchool = "学校";
            doc.PassWord = "abc";
            clsDocument reopened = SavedAndReopened(doc);
            Assert.Equal(new[] { 20, 30, 40, 60 }, new[] { reopened.marginTop, reopened.marginBottom, reopened.marginLeft, reopened.marginRight });
            Assert.Equal("B4", reopened.paperSize.PaperName);
            Assert.Equal(1012, reopened.paperSize.Width);
            Assert.Equal(1433, reopened.paperSize.Height);
            Assert.Equal("DejaVu Serif", reopened.GetFontName());
            Assert.Equal("学校", reopened.PassSchool);
            Assert.Equal("abc", reopened.PassWord);
        }

        [Fact]
        public void SetFileHomeSavesAndKeepsTheRecordOpen()
        {
            clsDocument doc = Helpers.OpenSample();
            string path = doc.fileName;
            doc.SetHomeData(0, 2, 3, 4);
            // SetFileHome(false) writes to the current fileName without changing it and leaves the
            // in-memory record readable, as the checks below and the separate reopen show.
            Assert.True(doc.SetFileHome(false));
            Assert.Equal(path, doc.fileName);
            Assert.Equal("青木 一郎", doc.GetStudentName(0));
            Assert.Equal(4, doc.GetHomeData(0, 2, 3));
            var reopened = new clsDocument();
            Assert.True(reopened.GetFileHome(path));
            Assert.Equal(4, reopened.GetHomeData(0, 2, 3));
        }

        [Fact]
        public void ImportTakesTheMasterDataAndTheEnteredDataOnlyWhenAsked()
        {
            // The source has a class number, one student name, one HomeData entry and a FontName.
            // The import must take the first two, clear the other names and keep 游明朝 as the font.
            // HomeData is taken only when the flag is true, and then entries missing from the
            // source become 0: for example, (1, 0, 0) drops from 72 to 0.
            string source = WriteFile("<Himawari><Kumi>4</Kumi><StudentName Ban=\"0\">新井 太郎</StudentName>"
                + "<HomeData Ban=\"0\" Gakki=\"0\" HomeId=\"0\">99</HomeData><FontName>X</FontName></Himawari>");
            foreach (bool all in new[] { false, true })
            {
                clsDocument doc = Helpers.OpenSample();
                // Yomitori is called on the object held in _Doc with the source path and the flag.
                Helpers.Call(Helpers.Get<object>(doc, "_Doc"), "Yomitori", source, all);
                Assert.Equal(4, doc.Kumi);
                Assert.Equal("新井 太郎", doc.GetStudentName(0));
                Assert.Equal("", doc.GetStudentName(1));
                Assert.Equal("游明朝", doc.GetFontName());
                Assert.Equal(all ? 99 : 72, doc.GetHomeData(0, 0, 0));
                Assert.Equal(all ? 0 : 72, doc.GetHomeData(1, 0, 0));
            }
        }

        [Fact]
        public void AMissingOrMalformedFileGivesFalseAndKeepsTheRecord()
        {
            clsDocument doc = Helpers.OpenSample();
            string path = doc.fileName;
            // Each file fails in a different way: it is missing, is not XML, has the wrong root,
            // has an unknown element, has a HomeData without HomeId, or has a non-numeric Kumi. In
            // every case both the open and the import return false, and the class, the names and
            // fileName already loaded stay as they were.
            foreach (string bad in new[] {
                Path.Combine(Path.GetTempPath(), "missing.xml"),
                WriteFile("not xml"),
                WriteFile("<Other><Kumi>1</Kumi></Other>"),
                WriteFile("<Himawari><Unknown>1</Unknown></Himawari>"),
                WriteFile("<Himawari><HomeData Ban=\"0\" Gakki=\"0\">1</HomeData></Himawari>"),
                WriteFile("<Himawari><Kumi>二</Kumi></Himawari>") })
            {
                Assert.False(doc.GetFileHome(bad));
                Assert.False((bool)Helpers.Call(Helpers.Get<object>(doc, "_Doc"), "Yomitori", bad, true));
                Assert.Equal(2, doc.Kumi);
                Assert.Equal("青木 一郎", doc.GetStudentName(0));
                Assert.Equal(path, doc.fileName);
            }
        }
    }
}
