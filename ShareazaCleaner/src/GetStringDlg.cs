/*
 * Dialog that asks for an expression: a value set in Expression before showing prefills the text
 * box on load, and OK writes back the trimmed text reduced to letters, digits and spaces.
 */
using System;
namespace ShareazaCleaner {
    using System.Windows.Forms;

    public partial class GetStringDlg : Form {
        #region Properties

        public string Expression { get; set; }

        #endregion

        #region Construction

        public GetStringDlg() {
            InitializeComponent();
        }

        #endregion

        #region Events

        private void GetStringDlg_Load(object sender, EventArgs e) {
            textBoxX1.Text = Expression ?? string.Empty;
        }
        #endregion

        #region Implementation

        /// <summary>
        /// Each pass removes every occurrence of the first disallowed character and rescans,
        /// stopping after a pass finds none; "a-b.c" takes three passes to become "abc".
        /// </summary>
        private string Strip(string value) {
            bool removed;
            do {
                removed = false;
                foreach (var ch in value) {
                    if (ch == ' ' || Char.IsLetterOrDigit(ch))
                        continue;
                    value = value.Replace(ch.ToString(), string.Empty);
                    removed = true;
                    break;
                }
            } while (removed);
            return value;
        }        

        #endregion



        private void buttonX1_Click(object sender, EventArgs e) {
            Expression = Strip(textBoxX1.Text.Trim());
        }
    }
}
