/*
 * Wraps one DocHimawari object behind a class whose every member forwards to it. The constructor
 * creates that object, the GetFileHome overloads load a file, and SetFileHome or SetFileHomeAs
 * write it back. The Get/Set pairs in between read and change values keyed by student, Gakki and
 * other ids. No state is kept here beyond the _Doc reference, so each value read reflects what the
 * wrapped object currently holds. Some members forward under a different name, such as Nen to
 * Gakunen or GetKeitoName to GetShinroShiboName.
 */
using SyvovioLibrary7;
using System.Drawing.Printing;

namespace MinoVel  {
	public class clsDocument {
		/// <summary>
		/// The single wrapped object, assigned once in the constructor and never replaced, so all
		/// calls on one clsDocument act on the same data.
		/// </summary>
		private DocHimawari _Doc;
		/*
		 * 帳票の情報
		 */
		public clsDocument() {
			// Created up front rather than on open, so getters and property accessors can be
			// called before any file has been loaded.
			this._Doc = new DocHimawari();
		}
		/// <summary>
		/// Returns the open call's bool unchanged; this form passes no file name, while the
		/// overload below names the file explicitly.
		/// </summary>
		public bool GetFileHome() {
			return this._Doc.OnFileOpenHimawari();
		}
		public bool GetFileHome(string myFileName) {
			return this._Doc.OnFileOpenHimawari(myFileName);
		}
		/// <summary>
		/// The if/return pair yields exactly the save call's result; myBln is passed through
		/// without being read here.
		/// </summary>
		public bool SetFileHome(bool myBln) {
			// The saved record stays open, so later getters and saves see the same data.
			if(this._Doc.OnFileSaveHimawari(myBln)) {
				return true;
			}
			return false;
		}
		/// <summary>
		/// Makes the same OnFileSaveHimawari call with the same flag as SetFileHome, so the two
		/// differ only in name.
		/// </summary>
		public bool SetFileHomeAs(bool myBln) {
			// As SetFileHome, a successful save here keeps the same record open, so editing
			// can continue after saving under a new name.
			if(this._Doc.OnFileSaveHimawari(myBln)) {
				return true;
			}
			return false;
		}
		public string GetStudentName(int myBan) {
			return this._Doc.GetStudentName(myBan);
		}
		/// <summary>
		/// SetHomeData stores newNichi under the same myBan, myGakki and myHomeId keys that this
		/// getter reads.
		/// </summary>
		public int GetHomeData(int myBan, int myGakki, int myHomeId) {
			return this._Doc.GetHomeData(myBan, myGakki, myHomeId);
		}
		public void SetHomeData(int myBan, int myGakki, int myHomeId, int newNichi) {
			this._Doc.SetHomeData(myBan, myGakki, myHomeId, newNichi);
		}
		public int GetSogoHyokaKiso(int myBan, int myGakki) {
			return this._Doc.GetSogoHyokaKiso(myBan, myGakki);
		}
		public int GetSogoHyoka(int myBan, int myGakki) {
			return this._Doc.GetSogoHyoka(myBan, myGakki);
		}
		public int GetSogoKekka(int myBan, int myGakki) {
			return this._Doc.GetSogoKekka(myBan, myGakki);
		}
		/// <summary>
		/// Kiso and Hyoka are written together in one call, while GetSogoHyokaKiso and GetSogoHyoka
		/// read them separately.
		/// </summary>
		public void SetSogoHyoka(int myBan, int myGakki, int newKiso, int newHyoka) {
			this._Doc.SetSogoHyoka(myBan, myGakki, newKiso, newHyoka);
		}
		public void SetSogoKekka(int myBan, int myGakki, int newKekka) {
			this._Doc.SetSogoKekka(myBan, myGakki, newKekka);
		}
		/*
		 * プロパティ
		 */
		public int Nen {
			// Read-only here; exposes Gakunen under the name Nen.
			get {
				return this._Doc.Gakunen;
			}
		}
		/// <summary>
		/// Margins and paperSize are held on the wrapped object rather than in fields here, so a
		/// value set through this class is what later reads return.
		/// </summary>
		public int marginTop {
			get {
				return this._Doc.MarginTop;
			}
			set {
				this._Doc.MarginTop = value;
			}
		}
		public int marginBottom {
			get {
				return this._Doc.MarginBottom;
			}
			set {
				this._Doc.MarginBottom = value;
			}
		}
		public int marginLeft {
			get {
				return this._Doc.MarginLeft;
			}
			set {
				this._Doc.MarginLeft = value;
			}
		}
		public int marginRight {
			get {
				return this._Doc.MarginRight;
			}
			set {
				this._Doc.MarginRight = value;
			}
		}
		public PaperSize paperSize {
			get {
				return this._Doc.PaperSize;
			}
			set {
				this._Doc.PaperSize = value;
			}
		}
		public void SetSogoJikan(int myGakki, int newJikan) {
			this._Doc.SetSogoJikan(myGakki, newJikan);
		}
		public int GetSogoJikan(int myGakki) {
			return this._Doc.GetSogoJikan(myGakki);
		}
		public int GetSogoTanni() {
			return this._Doc.GetSogoTanni();
		}

		public string fileName {
			get {
				return this._Doc.FileName;
			}
		}
		/// <summary>
		/// Forwards to GetComment; myFlag picks one of several comments stored for the same myBan
		/// and myGakki.
		/// </summary>
		public string GetHomeComment(int myBan, int myGakki, int myFlag) {
			return this._Doc.GetComment(myBan, myGakki, myFlag);
		}
		public void SetHomeComment(int myBan, int myGakki, int myFlag, string newComment) {
			this._Doc.SetComment(myBan, myGakki, myFlag, newComment);
		}
		public int Kumi {
			get {
				return this._Doc.Kumi;
			}
		}
		/// <summary>
		/// Returns nothing, so callers get no success result, unlike GetFileHome.
		/// </summary>
		public void OnFileYomitori(bool myBln) {
			this._Doc.OnFileYomitori(myBln);
		}
		/// <summary>
		/// The Keito members forward to the Shibo methods; the student pair reads and writes a
		/// Keito id stored under myBan and myShiboId.
		/// </summary>
		public string GetKeitoName(int myKeitoId) {
			return this._Doc.GetShinroShiboName(myKeitoId);
		}
		public int GetKeitoStudent(int myBan, int myShiboId) {
			return this._Doc.GetStudentShibo(myBan, myShiboId);
		}
		public void SetKeitoStudent(int myBan, int myShiboId, int newKeitoId) {
			this._Doc.SetStudentShibo(myBan, myShiboId, newKeitoId);
		}
		public string GetKetuRiyu(int myKetuId) {
			return this._Doc.GetKetuRiyu(myKetuId);
		}
		public string GetKotobaName(int myKotobaId, bool myFlag) {
			return this._Doc.GetKotobaName(myKotobaId, myFlag);
		}
		/// <summary>
		/// Kotoba values are keyed by myKamoku ahead of myBan and myGakki; the Tanni and Jikan
		/// members take no myBan.
		/// </summary>
		public int GetKotobaHyokaKiso(int myKamoku, int myBan, int myGakki) {
			return this._Doc.GetKotobaHyokaKiso(myKamoku, myBan, myGakki);
		}
		public string GetKotobaHyoka(int myKamoku, int myBan, int myGakki) {
			return this._Doc.GetKotobaHyoka(myKamoku, myBan, myGakki);
		}
		public void SetKotobaHyoka(int myKamoku, int myBan, int myGakki, int newKiso, string newKotoba) {
			this._Doc.SetKotobaHyoka(myKamoku, myBan, myGakki, newKiso, newKotoba);
		}
		public int GetKotobaKekka(int myKamoku, int myBan, int myGakki) {
			return this._Doc.GetKotobaKekka(myKamoku, myBan, myGakki);
		}
		public void SetKotobaKekka(int myKamoku, int myBan, int myGakki, int newKekka) {
			this._Doc.SetKotobaKekka(myKamoku, myBan, myGakki, newKekka);
		}
		public int GetKotobaTanni(int myKamoku) {
			return this._Doc.GetKotobaTanni(myKamoku);
		}
		public int GetKotobaJikan(int myKamoku, int myGakki) {
			return this._Doc.GetKotobaJikan(myKamoku, myGakki);
		}
		public void SetKotobaJikan(int myKamoku, int myGakki, int newJikan) {
			this._Doc.SetKotobaJikan(myKamoku, myGakki, newJikan);
		}
		public int nendo {
			get {
				return this._Doc.Nendo;
			}
		}
		/// <summary>
		/// Ketu flags are keyed by myBan, myFlag and myNichi, but the RiyuId and Another values
		/// below take only myBan and myNichi.
		/// </summary>
		public bool GetKetuStudent(int myBan, int myFlag, int myNichi) {
			return this._Doc.GetKetuStudent(myBan, myFlag, myNichi);
		}
		public void SetKetuStudent(int myBan, int myFlag, int myNichi, bool newKetu) {
			this._Doc.SetKetuStudent(myBan, myFlag, myNichi, newKetu);
		}
		public int GetKetuStudentRiyuId(int myBan, int myNichi) {
			return this._Doc.GetKetuStudentRiyuId(myBan, myNichi);
		}
		public void SetKetuStudentRiyuId(int myBan, int myNichi, int newKetu) {
			this._Doc.SetKetuStudentRiyuId(myBan, myNichi, newKetu);
		}
		public string GetKetuStudentAnother(int myBan, int myNichi) {
			return this._Doc.GetKetuStudentAnother(myBan, myNichi);
		}
		public void SetKetuStudentAnother(int myBan, int myNichi, string newKetu) {
			this._Doc.SetKetuStudentAnother(myBan, myNichi, newKetu);
		}
		/// <summary>
		/// Maps straight to RegPassSchool, as PassWord does to RegPassWord; nothing is checked or
		/// transformed here.
		/// </summary>
		public string PassSchool {
			get {
				return this._Doc.RegPassSchool;
			}
			set {
				this._Doc.RegPassSchool = value;
			}
		}
		public string PassWord {
			get {
				return this._Doc.RegPassWord;
			}
			set {
				this._Doc.RegPassWord = value;
			}
		}

		/// <summary>
		/// The font name goes through a get/set method pair rather than a property like the
		/// margins.
		/// </summary>
		public string GetFontName() {
			return this._Doc.GetFontName();
		}
		public void SetFontName(string newFontName) {
			this._Doc.SetFontName(newFontName);
		}
	}
}
