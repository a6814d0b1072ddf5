using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;

namespace SyvovioLibrary7 {
	/// <summary>
	/// The record of one class: its master data, what the teacher entered, the print layout and the
	/// registration values, kept in one XML file that can be written by hand. Each value is one
	/// element under &lt;Himawari&gt;: the element's name is the kind of value, its attributes the
	/// indices and its text the value, e.g. &lt;HomeData Ban="0" Gakki="1" HomeId="3"&gt;2&lt;/HomeData&gt;.
	/// A value never set reads as 0, false or "".
	/// Indices: Ban the student slot 0–44, Gakki the term 0–2, HomeId 授業日数, 出停忌引, 留学, 欠席,
	/// 遅刻, 早退 (0–5), Flag 0 備考 / 1 連絡 for comments and 0 欠席 / 1 遅刻 / 2 早退 for daily
	/// absences, Nichi the day of the school year, Shibo the choice 0–2, Kamoku the subject.
	/// </summary>
	public class DocHimawari {
		private static readonly Dictionary<string, string[]> Kinds = new Dictionary<string, string[]> {
			{ "Nendo", new string[0] }, { "Gakunen", new string[0] }, { "Kumi", new string[0] },
			{ "StudentName", new[] { "Ban" } }, { "ShinroShiboName", new[] { "Id" } }, { "KetuRiyu", new[] { "Id" } },
			{ "KotobaName", new[] { "Kamoku" } }, { "KotobaShortName", new[] { "Kamoku" } }, { "KotobaTanni", new[] { "Kamoku" } },
			{ "SogoTanni", new string[0] },
			{ "HomeData", new[] { "Ban", "Gakki", "HomeId" } }, { "Comment", new[] { "Ban", "Gakki", "Flag" } },
			{ "SogoHyokaKiso", new[] { "Ban", "Gakki" } }, { "SogoHyoka", new[] { "Ban", "Gakki" } },
			{ "SogoKekka", new[] { "Ban", "Gakki" } }, { "SogoJikan", new[] { "Gakki" } },
			{ "StudentShibo", new[] { "Ban", "Shibo" } },
			{ "KetuStudent", new[] { "Ban", "Flag", "Nichi" } }, { "KetuStudentRiyuId", new[] { "Ban", "Nichi" } },
			{ "KetuStudentAnother", new[] { "Ban", "Nichi" } },
			{ "KotobaHyokaKiso", new[] { "Kamoku", "Ban", "Gakki" } }, { "KotobaHyoka", new[] { "Kamoku", "Ban", "Gakki" } },
			{ "KotobaKekka", new[] { "Kamoku", "Ban", "Gakki" } }, { "KotobaJikan", new[] { "Kamoku", "Gakki" } },
			{ "MarginTop", new string[0] }, { "MarginBottom", new string[0] }, { "MarginLeft", new string[0] },
			{ "MarginRight", new string[0] }, { "PaperName", new string[0] }, { "PaperWidth", new string[0] },
			{ "PaperHeight", new string[0] }, { "FontName", new string[0] },
			{ "RegPassSchool", new string[0] }, { "RegPassWord", new string[0] }
		};
		/// <summary>The class's master data, which an import always brings.</summary>
		private static readonly string[] MasterKinds = { "Nendo", "Gakunen", "Kumi", "StudentName", "ShinroShiboName",
			"KetuRiyu", "KotobaName", "KotobaShortName", "KotobaTanni", "SogoTanni" };
		/// <summary>What the teacher entered, which an import brings only when asked to.</summary>
		private static readonly string[] EnteredKinds = { "HomeData", "Comment", "SogoHyokaKiso", "SogoHyoka", "SogoKekka",
			"SogoJikan", "StudentShibo", "KetuStudent", "KetuStudentRiyuId", "KetuStudentAnother", "KotobaHyokaKiso",
			"KotobaHyoka", "KotobaKekka", "KotobaJikan" };
		private static readonly string[] TextKinds = { "StudentName", "ShinroShiboName", "KetuRiyu", "KotobaName",
			"KotobaShortName", "Comment", "KetuStudentAnother", "KotobaHyoka", "PaperName", "FontName",
			"RegPassSchool", "RegPassWord" };
		private const string Filter = "記録ファイル (*.xml)|*.xml|すべてのファイル (*.*)|*.*";

		private Dictionary<string, string> _Values = new Dictionary<string, string>();

		/// <summary>
		/// A new record is empty but for the print layout: A4, half-inch margins and a font name.
		/// </summary>
		public DocHimawari() {
			this.MarginTop = 50;
			this.MarginBottom = 50;
			this.MarginLeft = 50;
			this.MarginRight = 50;
			this.PaperSize = new PaperSize("A4", 827, 1169);
			this.SetFontName("游明朝");
			this.FileName = "";
		}

		private static string Key(string myKind, int[] myIndex) {
			return myKind + string.Concat(myIndex.Select(i => " " + i));
		}
		private string Text(string myKind, params int[] myIndex) {
			string value;
			return this._Values.TryGetValue(Key(myKind, myIndex), out value) ? value : "";
		}
		private int Number(string myKind, params int[] myIndex) {
			string value = this.Text(myKind, myIndex);
			return value == "" ? 0 : int.Parse(value);
		}
		/// <summary>A value equal to its kind's default is dropped, so the file holds only what was set.</summary>
		private void Set(string myKind, object newValue, params int[] myIndex) {
			string value = Convert.ToString(newValue);
			if(value == (TextKinds.Contains(myKind) ? "" : "0")) {
				this._Values.Remove(Key(myKind, myIndex));
			} else {
				this._Values[Key(myKind, myIndex)] = value;
			}
		}

		/*
		 * 学級の情報
		 */
		public int Nendo {
			get { return this.Number("Nendo"); }
		}
		public int Gakunen {
			get { return this.Number("Gakunen"); }
		}
		public int Kumi {
			get { return this.Number("Kumi"); }
		}
		public string GetStudentName(int myBan) {
			return this.Text("StudentName", myBan);
		}
		public string GetShinroShiboName(int myId) {
			return this.Text("ShinroShiboName", myId);
		}
		public string GetKetuRiyu(int myId) {
			return this.Text("KetuRiyu", myId);
		}
		/// <summary>The full name with true, the short one with false.</summary>
		public string GetKotobaName(int myKamoku, bool myFull) {
			return this.Text(myFull ? "KotobaName" : "KotobaShortName", myKamoku);
		}
		public int GetKotobaTanni(int myKamoku) {
			return this.Number("KotobaTanni", myKamoku);
		}
		public int GetSogoTanni() {
			return this.Number("SogoTanni");
		}

		/*
		 * 入力データ
		 */
		public int GetHomeData(int myBan, int myGakki, int myHomeId) {
			return this.Number("HomeData", myBan, myGakki, myHomeId);
		}
		public void SetHomeData(int myBan, int myGakki, int myHomeId, int newNichi) {
			this.Set("HomeData", newNichi, myBan, myGakki, myHomeId);
		}
		public string GetComment(int myBan, int myGakki, int myFlag) {
			return this.Text("Comment", myBan, myGakki, myFlag);
		}
		public void SetComment(int myBan, int myGakki, int myFlag, string newComment) {
			this.Set("Comment", newComment, myBan, myGakki, myFlag);
		}
		public int GetSogoHyokaKiso(int myBan, int myGakki) {
			return this.Number("SogoHyokaKiso", myBan, myGakki);
		}
		public int GetSogoHyoka(int myBan, int myGakki) {
			return this.Number("SogoHyoka", myBan, myGakki);
		}
		public void SetSogoHyoka(int myBan, int myGakki, int newKiso, int newHyoka) {
			this.Set("SogoHyokaKiso", newKiso, myBan, myGakki);
			this.Set("SogoHyoka", newHyoka, myBan, myGakki);
		}
		public int GetSogoKekka(int myBan, int myGakki) {
			return this.Number("SogoKekka", myBan, myGakki);
		}
		public void SetSogoKekka(int myBan, int myGakki, int newKekka) {
			this.Set("SogoKekka", newKekka, myBan, myGakki);
		}
		public int GetSogoJikan(int myGakki) {
			return this.Number("SogoJikan", myGakki);
		}
		public void SetSogoJikan(int myGakki, int newJikan) {
			this.Set("SogoJikan", newJikan, myGakki);
		}
		/// <summary>The career field (0 undecided, 1–20) of the student's choice myShibo.</summary>
		public int GetStudentShibo(int myBan, int myShibo) {
			return this.Number("StudentShibo", myBan, myShibo);
		}
		public void SetStudentShibo(int myBan, int myShibo, int newShibo) {
			this.Set("StudentShibo", newShibo, myBan, myShibo);
		}
		public bool GetKetuStudent(int myBan, int myFlag, int myNichi) {
			return this.Number("KetuStudent", myBan, myFlag, myNichi) == 1;
		}
		public void SetKetuStudent(int myBan, int myFlag, int myNichi, bool newKetu) {
			this.Set("KetuStudent", newKetu ? 1 : 0, myBan, myFlag, myNichi);
		}
		public int GetKetuStudentRiyuId(int myBan, int myNichi) {
			return this.Number("KetuStudentRiyuId", myBan, myNichi);
		}
		public void SetKetuStudentRiyuId(int myBan, int myNichi, int newRiyuId) {
			this.Set("KetuStudentRiyuId", newRiyuId, myBan, myNichi);
		}
		public string GetKetuStudentAnother(int myBan, int myNichi) {
			return this.Text("KetuStudentAnother", myBan, myNichi);
		}
		public void SetKetuStudentAnother(int myBan, int myNichi, string newAnother) {
			this.Set("KetuStudentAnother", newAnother, myBan, myNichi);
		}
		/// <summary>0 pending, 1 written, 2 on hold, 3 leave, 4 withdrawn, 5 transferred.</summary>
		public int GetKotobaHyokaKiso(int myKamoku, int myBan, int myGakki) {
			return this.Number("KotobaHyokaKiso", myKamoku, myBan, myGakki);
		}
		public string GetKotobaHyoka(int myKamoku, int myBan, int myGakki) {
			return this.Text("KotobaHyoka", myKamoku, myBan, myGakki);
		}
		public void SetKotobaHyoka(int myKamoku, int myBan, int myGakki, int newKiso, string newHyoka) {
			this.Set("KotobaHyokaKiso", newKiso, myKamoku, myBan, myGakki);
			this.Set("KotobaHyoka", newHyoka, myKamoku, myBan, myGakki);
		}
		public int GetKotobaKekka(int myKamoku, int myBan, int myGakki) {
			return this.Number("KotobaKekka", myKamoku, myBan, myGakki);
		}
		public void SetKotobaKekka(int myKamoku, int myBan, int myGakki, int newKekka) {
			this.Set("KotobaKekka", newKekka, myKamoku, myBan, myGakki);
		}
		public int GetKotobaJikan(int myKamoku, int myGakki) {
			return this.Number("KotobaJikan", myKamoku, myGakki);
		}
		public void SetKotobaJikan(int myKamoku, int myGakki, int newJikan) {
			this.Set("KotobaJikan", newJikan, myKamoku, myGakki);
		}

		/*
		 * 印刷の設定（1/100 インチ）と登録情報
		 */
		public int MarginTop {
			get { return this.Number("MarginTop"); }
			set { this.Set("MarginTop", value); }
		}
		public int MarginBottom {
			get { return this.Number("MarginBottom"); }
			set { this.Set("MarginBottom", value); }
		}
		public int MarginLeft {
			get { return this.Number("MarginLeft"); }
			set { this.Set("MarginLeft", value); }
		}
		public int MarginRight {
			get { return this.Number("MarginRight"); }
			set { this.Set("MarginRight", value); }
		}
		public PaperSize PaperSize {
			get { return new PaperSize(this.Text("PaperName"), this.Number("PaperWidth"), this.Number("PaperHeight")); }
			set {
				this.Set("PaperName", value.PaperName);
				this.Set("PaperWidth", value.Width);
				this.Set("PaperHeight", value.Height);
			}
		}
		public string GetFontName() {
			return this.Text("FontName");
		}
		public void SetFontName(string newFontName) {
			this.Set("FontName", newFontName);
		}
		public string RegPassSchool {
			get { return this.Text("RegPassSchool"); }
			set { this.Set("RegPassSchool", value); }
		}
		public string RegPassWord {
			get { return this.Text("RegPassWord"); }
			set { this.Set("RegPassWord", value); }
		}

		/*
		 * ファイル
		 */
		public string FileName { get; private set; }

		/// <summary>Asks for a record file and opens it; false on cancel or when it can't be read.</summary>
		public bool OnFileOpenHimawari() {
			using(OpenFileDialog dialog = new OpenFileDialog()) {
				dialog.Filter = Filter;
				return dialog.ShowDialog() == DialogResult.OK && this.OnFileOpenHimawari(dialog.FileName);
			}
		}
		/// <summary>Opens the record file; a missing or malformed file gives false and keeps the open record.</summary>
		public bool OnFileOpenHimawari(string myFileName) {
			Dictionary<string, string> values = Read(myFileName);
			if(values == null) {
				return false;
			}
			this._Values = values;
			this.FileName = myFileName;
			return true;
		}
		/// <summary>
		/// Writes the record to FileName; with true, or with no FileName yet, asks for the name first.
		/// False on cancel or when the file can't be written.
		/// </summary>
		public bool OnFileSaveHimawari(bool myAsk) {
			string fileName = this.FileName;
			if(myAsk || fileName == "") {
				using(SaveFileDialog dialog = new SaveFileDialog()) {
					dialog.Filter = Filter;
					dialog.FileName = Path.GetFileName(fileName);
					if(dialog.ShowDialog() != DialogResult.OK) {
						return false;
					}
					fileName = dialog.FileName;
				}
			}
			XElement root = new XElement("Himawari",
				this._Values.Select(v => v.Key.Split(' '))
					.OrderBy(k => Kinds.Keys.ToList().IndexOf(k[0]))
					.ThenBy(k => string.Concat(k.Skip(1).Select(i => i.PadLeft(6, '0'))))
					.Select(k => new XElement(k[0],
						Kinds[k[0]].Select((name, i) => new XAttribute(name, k[i + 1])),
						this._Values[string.Join(" ", k)])));
			try {
				new XDocument(root).Save(fileName);
			} catch(Exception e) when(e is IOException || e is UnauthorizedAccessException) {
				return false;
			}
			this.FileName = fileName;
			return true;
		}
		/// <summary>
		/// Imports from another record file chosen with a dialog: the class's master data replace
		/// this record's; with true what was entered there replaces what was entered here too.
		/// </summary>
		public void OnFileYomitori(bool myAll) {
			using(OpenFileDialog dialog = new OpenFileDialog()) {
				dialog.Filter = Filter;
				if(dialog.ShowDialog() == DialogResult.OK) {
					this.Yomitori(dialog.FileName, myAll);
				}
			}
		}
		private bool Yomitori(string myFileName, bool myAll) {
			Dictionary<string, string> values = Read(myFileName);
			if(values == null) {
				return false;
			}
			string[] kinds = myAll ? MasterKinds.Concat(EnteredKinds).ToArray() : MasterKinds;
			foreach(string key in this._Values.Keys.Where(k => kinds.Contains(k.Split(' ')[0])).ToList()) {
				this._Values.Remove(key);
			}
			foreach(KeyValuePair<string, string> value in values.Where(v => kinds.Contains(v.Key.Split(' ')[0]))) {
				this._Values[value.Key] = value.Value;
			}
			return true;
		}

		/// <summary>The values of a record file, or null when it is missing or malformed.</summary>
		private static Dictionary<string, string> Read(string myFileName) {
			Dictionary<string, string> values = new Dictionary<string, string>();
			try {
				XElement root = XDocument.Load(myFileName).Root;
				if(root.Name != "Himawari") {
					return null;
				}
				foreach(XElement element in root.Elements()) {
					string kind = element.Name.LocalName;
					int[] index = Kinds[kind].Select(name => int.Parse((string)element.Attribute(name))).ToArray();
					if(!TextKinds.Contains(kind)) {
						int.Parse(element.Value);
					}
					values[Key(kind, index)] = element.Value;
				}
			} catch(Exception e) when(e is IOException || e is UnauthorizedAccessException || e is XmlException
				|| e is KeyNotFoundException || e is ArgumentNullException || e is FormatException || e is OverflowException) {
				return null;
			}
			return values;
		}
	}
}
