using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MinoVel.Tests
{
    /// <summary>Shared steps of the tests: a copy of the sample record, private members, modal boxes.</summary>
    static class Helpers
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>A fresh copy of the shipped sample record.</summary>
        public static string SampleCopy()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample.xml"), path);
            return path;
        }

        public static clsDocument OpenSample()
        {
            var doc = new clsDocument();
            Assert.True(doc.GetFileHome(SampleCopy()));
            return doc;
        }

        public static T Get<T>(object obj, string name)
        {
            return (T)obj.GetType().GetField(name, Any).GetValue(obj);
        }

        public static object Call(object obj, string name, params object[] args)
        {
            Type type = obj as Type ?? obj.GetType();
            return type.GetMethod(name, Any).Invoke(obj is Type ? null : obj, args);
        }

        /// <summary>Shows the form without a modal loop, so that Load runs.</summary>
        public static T Shown<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Types text into a cell through the grid's editor, as a user would.</summary>
        public static void Type(C1FlexGrid grid, int row, int col, string text)
        {
            grid.Select(row, col);
            grid.Focus();
            Assert.True(grid.BeginEdit(true));
            grid.Editor.Text = text;
            grid.EndEdit();
        }

        /// <summary>
        /// Under Mono, libgdiplus places printed text at its coordinates in points, not in the
        /// hundredths of an inch that the lines use, so a sheet laid out for A4 loses its right and
        /// bottom text. The tests print the A4 landscape layout (1120 x 740) in the middle of a large
        /// page, where that text still lands on the page.
        /// </summary>
        public static void BigPage(clsDocument doc)
        {
            doc.paperSize = new PaperSize("Test", 2220, 2600);
            doc.marginTop = 740;
            doc.marginLeft = 740;
            doc.marginRight = 740;
            doc.marginBottom = 740;
        }

        /// <summary>Runs the print and gives the text of the PDF that the printer stand-in makes of it.</summary>
        public static string Printed(Action print)
        {
            string dir = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            string[] before = Directory.Exists(dir) ? Directory.GetFiles(dir) : new string[0];
            print();
            for (int i = 0; i < 150; i++)
            {
                Thread.Sleep(200);
                string pdf = Directory.Exists(dir) ? Directory.GetFiles(dir, "*.pdf").Except(before).FirstOrDefault() : null;
                if (pdf == null)
                    continue;
                var text = Process.Start(new ProcessStartInfo("pdftotext", "-layout \"" + pdf + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
                string output = text.StandardOutput.ReadToEnd();
                text.WaitForExit();
                if (text.ExitCode == 0)
                    return output;
            }
            throw new TimeoutException("no PDF came out of the printer");
        }

        /// <summary>The words of the printed line that starts with start.</summary>
        public static string[] Line(string printed, string start)
        {
            return printed.Split('\n').Select(l => l.Trim()).First(l => l.StartsWith(start)).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// Runs the action; each modal box or dialog that it opens is answered by answer from a
        /// timer. Gives the captions of the boxes, in order.
        /// </summary>
        public static List<string> Modal(Action action, Func<Form, DialogResult> answer)
        {
            var seen = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && f.DialogResult == DialogResult.None).ToList())
                {
                    seen.Add(form.Text);
                    form.DialogResult = answer(form);
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return seen;
        }
    }
}
