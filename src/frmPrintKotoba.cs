using System;
using System.Windows.Forms;

namespace MinoVel
{
    /// <summary>
    /// Asks for the term whose subject sheet is printed.
    /// </summary>
    public partial class frmPrintKotoba : Form
    {
        /// <param name="myKamoku">The subject's name, shown in the dialog.</param>
        /// <param name="myGakki">The term selected at first, 0 to 2; any other value selects the first.</param>
        /// <param name="myFixed">True shows the term without letting it be changed; false lets the user choose.</param>
        public frmPrintKotoba(string myKamoku, int myGakki, bool myFixed)
        {
            InitializeComponent();

            lblKamoku.Text = myKamoku;
            cboGakki.SelectedIndex = (myGakki < 0 || 2 < myGakki) ? 0 : myGakki;
            cboGakki.Enabled = !myFixed;
        }

        /// <summary>
        /// The chosen term, 0 to 2.
        /// </summary>
        public int gakki
        {
            get
            {
                return cboGakki.SelectedIndex;
            }
        }
    }
}
