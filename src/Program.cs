/*
 * Opens the record file named by the first argument, or calls the no-argument GetFileHome when
 * that argument is empty. It then builds one of four screens on the shared document from the
 * second argument, shows it modally and writes the document back with SetFileHomeAs(false). The
 * exit code is 0 after a successful write, 1 when the file cannot be opened or written, and 2 for
 * bad arguments.
 */
using System;
using System.Windows.Forms;

namespace MinoVel
{
    static class Program
    {
        const string Usage = "使い方: MinoVel.exe 記録ファイル classwork|note|shinro|kotoba [科目番号]（記録ファイルが \"\" ならファイルを選びます）";

        /// <summary>
        /// Opens the record file, shows the one screen named on the command line and, when it
        /// closes, writes the record back to its file.
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            int kamoku;
            Form screen;
            clsDocument doc = new clsDocument();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Two arguments are the minimum here; the switch below checks the subject number that
            // kotoba needs.
            if (args.Length < 2)
            {
                Console.Error.WriteLine(Usage);
                return 2;
            }
            // A false result from either overload ends the run before any screen is built, so
            // nothing is written back.
            if (!(args[0] == "" ? doc.GetFileHome() : doc.GetFileHome(args[0])))
            {
                Console.Error.WriteLine("記録ファイルを開けません: " + args[0]);
                return 1;
            }
            switch (args[1])
            {
                case "classwork":
                    screen = new frmClasswork(doc);
                    break;
                case "note":
                    screen = new frmNote(doc);
                    break;
                case "shinro":
                    screen = new frmShinro(doc);
                    break;
                // The when clause sends kotoba to the usage error when the third argument is
                // missing or is not an integer. kamoku is assigned only when TryParse succeeds, so
                // it is read only in this case.
                case "kotoba" when args.Length > 2 && int.TryParse(args[2], out kamoku):
                    screen = new frmKotoba(doc, kamoku);
                    break;
                default:
                    Console.Error.WriteLine(Usage);
                    return 2;
            }
            // ShowDialog blocks until the screen closes, and the using disposes the screen before
            // the write. The write runs however the screen was closed.
            using (screen)
            {
                screen.ShowDialog();
            }
            // The failure message names doc.fileName, so it shows the file actually in use,
            // including one picked when args[0] was empty.
            if (!doc.SetFileHomeAs(false))
            {
                Console.Error.WriteLine("記録ファイルに書き込めません: " + doc.fileName);
                return 1;
            }
            return 0;
        }
    }
}
