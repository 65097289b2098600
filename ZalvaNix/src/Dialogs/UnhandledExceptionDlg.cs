/*
 * Shows an error-report dialog for an exception and builds a plain-text bug report from it. The
 * host sets the public properties, then shows the form. On Load, three builder methods write the
 * error, technical and environment sections into read-only panes, and UserInfo seeds the one
 * editable pane. Later reads come from the panes and not the properties, so edits the user makes
 * in the last pane are included. GetAllInfo joins the panes and honours the omit-environment
 * checkbox. Copy, Submit (through the WebSubmitAction event) and FormClosing all use that text,
 * and FormClosing stores it in CompleteInfo.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;


/////////////////////////////////////////////////////////////////////////
// Namespaces
/////////////////////////////////////////////////////////////////////////
namespace ZalvaNix.Dialogs
{
    /// <summary>
    /// A dialog that is an "Unhandled Exception Dialog" (UHED) and provides information and reporting
    /// capabilities about an unhandled exception event (unexpected).
    /// </summary>
    public class UnhandledExceptionDlg : Form
    {
        // WebSubmitAction Event //////////////////////////////////////////////
        /// <summary>Event: WebSubmitAction</summary>
        public event EventHandler<WebReportEventArgs> WebSubmitAction;

        // Designer Fields ////////////////////////////////////////////////////
        private IContainer components;
        private LabelX labelX1;
        private LabelX labelX2;
        private ButtonX m_btxCopyBR;
        private ButtonX buttonX2;
        private ExplorerBarGroupItem explorerBarGroupItem1;
        private ExplorerBarGroupItem explorerBarGroupItem2;
        private ExplorerBarGroupItem explorerBarGroupItem3;
        private ButtonX m_btxSubmitBR;
        /// <summary>
        /// Holds the four panes. Each NavigationPanePanel is bound to the ButtonItem in its
        /// ParentItem, and all four items share one OptionGroup, so one pane is shown at a time.
        /// </summary>
        private NavigationPane navigationPane1;
        private NavigationPanePanel navigationPanePanel1;
        private ButtonItem buttonItem1;
        private NavigationPanePanel navigationPanePanel2;
        private ButtonItem buttonItem2;
        private NavigationPanePanel navigationPanePanel3;
        private ButtonItem buttonItem3;
        private NavigationPanePanel navigationPanePanel4;
        private ButtonItem buttonItem4;
        /// <summary>
        /// When checked, GetAllInfo leaves out the environment pane, and Submit passes an empty
        /// environment string to the event handler.
        /// </summary>
        private CheckBoxX m_cbxOmitEnv;
        private LabelX labelX3;
        /// <summary>
        /// The only editable pane, capped at 512 characters by MaxLength. Its current text, not the
        /// UserInfo property, goes into every report.
        /// </summary>
        private TextBoxX m_tbxUserInfo;
        private TextBoxX m_tbxEnvironment;
        private TextBoxX m_tbxErrorInfo;
        private TextBoxX m_tbxExTechDetails;

        // Public Properties //////////////////////////////////////////////////
        /// <summary>
        /// Specifies if the dialog should support web-based reporting (use the 'Submit Bug Report via
        /// Internet' button).
        /// </summary>
        /// <remarks>
        /// This is off by default because you must handle the WebSubmitAction event and process the report
        /// yourself (which is very specific to what is supported by the URL backend).
        /// </remarks>
        public bool SupportWebReporting { get; set; }

        /// <summary>
        /// Specifies the URL to use to submit the bug report via the Internet.
        /// </summary>
        /// <remarks>
        /// This is off by default because you must handle the WebSubmitAction event and process the report
        /// yourself (which is very specific to what is supported by the URL backend).
        /// </remarks>
        public Uri WebReportingURL { get; set; }

        /// <summary>
        /// Specifies the exception to tell the user about and to report (in the error & technical details
        /// tab pages).
        /// </summary>
        /// <remarks>
        /// This may be null and in that case no exception information will be displayed or reported.
        /// </remarks>
        public Exception Exception { get; set; }

        /// <summary>
        /// Specifies any additional technical details about the error to display and report
        /// (in the technical details tab page).
        /// </summary>
        /// <remarks>
        /// This may contain trace information about what the program/sytem was doing at an error.  This
        /// may also be used to display addition information about the exception.
        /// </remarks>
        public string AdditionalTechDetails { get; set; }

        /// <summary>
        /// Specifies any additional information about the system environment to display and report (in
        /// the environment tab page).
        /// </summary>
        public string AdditionalEnvironment { get; set; }

        /// <summary>
        /// Specifies any user-supplied information that should be included with the report (in the
        /// additional information tab page).
        /// </summary>
        /// <remarks>
        /// Typically this would be a text field that the user could enter additional information (how
        /// to reproduce the error, what they were doinng at the time, etc.).
        /// </remarks>
        public string UserInfo { get; set; }

        /// <summary>
        /// The complete textual information that includes the exception's (error) details, technical
        /// details, environment details, and any user-supplied information.
        /// </summary>
        /// <remarks>
        /// This property is set when the dialog is closing and can be used after the dialog returns
        /// (if you need it).  Until then, this will be null.
        /// </remarks>
        public string CompleteInfo { get; protected set; }

        // Event Arguments Class //////////////////////////////////////////////
        /// <summary>
        /// Event Arguments: WebReport
        /// </summary>
        /// <remarks>
        /// Handling this event allows you to submit the bug report to your
        /// service via HTTP/FTP/Web.
        /// </remarks>
        public class WebReportEventArgs : EventArgs
        {
            /// <summary>
            /// Starts false, so a submit click leaves the dialog open unless a WebSubmitAction
            /// handler sets this to true.
            /// </summary>
            public bool CloseDialog { get; set; }

            /// <summary>
            /// The setters are protected, so outside code can set these values only through the
            /// constructor; handlers can read them.
            /// </summary>
            public string ErrorInfo { get; protected set; }
            public string EnvironmentInfo { get; protected set; }
            public string TechnicalInfo { get; protected set; }
            public string AdditionalInfo { get; protected set; }
            public Uri URI { get; protected set; }

            /// <summary>
            /// Arguments are taken in the order URI, error, environment, technical, additional.
            /// Submit passes the panes' raw text, so unlike GetAllInfo nothing is trimmed here.
            /// </summary>
            public WebReportEventArgs(Uri uri, string errI, string envI, string techI, string addI)
                : base()
            {
                CloseDialog = false;
                URI = uri;
                ErrorInfo = errI;
                EnvironmentInfo = envI;
                TechnicalInfo = techI;
                AdditionalInfo = addI;
            }
        }

        /// <summary>
        /// The standard constructor for the UHED.
        /// </summary>
        public UnhandledExceptionDlg()
        {
            // Builds the controls and attaches the Load, FormClosing and button Click handlers
            // that drive the dialog.
            InitializeComponent();
        }

        /// <summary>
        /// Handles the load event so that we can setup the tab pages.
        /// </summary>
        private void UnhandledExceptionDlg_Load(object sender, EventArgs e)
        {
            // One builder is reused for all three sections. Each later section resets Length to 0
            // first, so a pane receives only its own section.
            StringBuilder sbData = new StringBuilder(1024);

            // Needs both the flag and a non-null URL. Whether any handler is attached is checked
            // only when the button is clicked.
            m_btxSubmitBR.Enabled = (SupportWebReporting && (WebReportingURL != null));

            GetBasicInfo(sbData);
            m_tbxErrorInfo.Text = sbData.ToString();
            // Puts the caret at the start with nothing selected.
            m_tbxErrorInfo.SelectionStart = 0;
            m_tbxErrorInfo.SelectionLength = 0;

            // Clears the error section so it is not repeated in the technical pane.
            sbData.Length = 0;
            GetTechnicalInfo(sbData);
            m_tbxExTechDetails.Text = sbData.ToString();
            m_tbxExTechDetails.SelectionStart = 0;
            m_tbxExTechDetails.SelectionLength = 0;

            sbData.Length = 0;
            GetEnvironmentInfo(sbData);
            m_tbxEnvironment.Text = sbData.ToString();
            m_tbxEnvironment.SelectionStart = 0;
            m_tbxEnvironment.SelectionLength = 0;

            // A null UserInfo shows as an empty pane.
            m_tbxUserInfo.Text = (UserInfo ?? string.Empty);
        }

        /// <summary>
        /// Gets all of the bug report details into a single string
        /// </summary>
        /// <returns>Complete bug report</returns>
        private string GetAllInfo()
        {
            // Each section is trimmed and followed by a line break, in the order error, technical,
            // environment, user. For example, with the checkbox checked the result holds three
            // sections, and an empty user pane still adds one blank line.
            StringBuilder sbData = new StringBuilder(1024);

            sbData.AppendLine(m_tbxErrorInfo.Text.Trim());
            sbData.AppendLine(m_tbxExTechDetails.Text.Trim());
            // The environment section is included only when the omit checkbox is unchecked.
            if (!m_cbxOmitEnv.Checked)
            {
                sbData.AppendLine(m_tbxEnvironment.Text.Trim());
            }
            sbData.AppendLine(m_tbxUserInfo.Text.Trim());

            return sbData.ToString();
        }

        /// <summary>
        /// Adds environment information about the moment to a given string builder and/or
        /// any additional environment information supplied.
        /// </summary>
        /// <param name="sbData">String builder to add the information to (it is appended)</param>
        private void GetEnvironmentInfo(StringBuilder sbData)
        {
            // These values are read when Load runs, not when the report is copied or sent.
            sbData.AppendLine("Computer: " + Environment.MachineName);
            sbData.AppendLine("Username: " + Environment.UserName);
            sbData.AppendLine("Domain: " + Environment.UserDomainName);
            sbData.AppendLine("AppDataDir: " + Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
            sbData.AppendLine("SystemDir: " + Environment.GetFolderPath(Environment.SpecialFolder.System));
            sbData.AppendLine("FavoritesDir: " + Environment.GetFolderPath(Environment.SpecialFolder.Favorites));

            sbData.AppendLine("EnvVars: ");
            // Each entry is a tab-indented key=value pair. It is followed by the explicit "\n" and
            // then AppendLine's own line break, so entries are separated by blank lines. The
            // dictionary's enumeration order is not guaranteed.
            foreach (DictionaryEntry de in Environment.GetEnvironmentVariables())
            {
                sbData.AppendLine(string.Format("\t{0}={1}\n", de.Key, de.Value));
            }

            // The caller's extra environment text is appended after a blank line, and only when it
            // is non-empty.
            if (!string.IsNullOrEmpty(AdditionalEnvironment))
            {
                sbData.AppendLine();
                sbData.AppendLine(AdditionalEnvironment);
            }
        }

        /// <summary>
        /// Adds technical information about the exception (error) to a given string builder and/or
        /// any additional technical details supplied.
        /// </summary>
        /// <param name="sbData">String builder to add the information to (it is appended)</param>
        private void GetTechnicalInfo(StringBuilder sbData)
        {
            // WorkingSet is the process's working-set size in bytes.
            sbData.AppendLine("WSSize: " + Environment.WorkingSet.ToString());
            sbData.AppendLine("CPUs: " + Environment.ProcessorCount);
            sbData.AppendLine("OSVersion: " + Environment.OSVersion.ToString());
            // Append is used rather than AppendLine, so the exception text or the placeholder
            // starts on the same line as the label.
            sbData.Append("ExError: ");
            if (Exception != null)
            {
                // Exception.ToString includes the type, message, stack trace and any
                // inner-exception chain.
                sbData.AppendLine(Exception.ToString());

                // Every Data entry is written in the same key=value format as the environment
                // variables.
                if (Exception.Data != null)
                {
                    sbData.AppendLine("[Extra Data]");
                    foreach (DictionaryEntry de in Exception.Data)
                    {
                        sbData.AppendLine(string.Format("\t{0}={1}\n", de.Key, de.Value));
                    }
                }

                // Only the immediate inner exception gets its own section and Data listing; deeper
                // levels are not walked.
                if (Exception.InnerException != null)
                {
                    sbData.AppendLine("[Inner Exception]");
                    sbData.AppendLine(Exception.InnerException.ToString());

                    if (Exception.InnerException.Data != null)
                    {
                        sbData.AppendLine("[Inner Extra Data]");
                        foreach (DictionaryEntry de in Exception.InnerException.Data)
                        {
                            sbData.AppendLine(string.Format("\t{0}={1}\n", de.Key, de.Value));
                        }
                    }
                }
            }
            else
            {
                sbData.AppendLine("<No exception information is available>");
            }

            // The caller's extra technical text is appended after a blank line, and only when it
            // is non-empty.
            if (!string.IsNullOrEmpty(AdditionalTechDetails))
            {
                sbData.AppendLine();
                sbData.AppendLine(AdditionalTechDetails);
            }
        }

        /// <summary>
        /// Adds basic information about the program at the moment to a given string builder.
        /// </summary>
        /// <param name="sbData">String builder to add the information to (it is appended)</param>
        private void GetBasicInfo(StringBuilder sbData)
        {
            // Local time, formatted with the current culture's default format.
            sbData.AppendLine("DateTime: " + DateTime.Now.ToString());
            sbData.AppendLine("Name: " + System.Windows.Forms.Application.ProductName);
            sbData.AppendLine("Exe: " + System.Windows.Forms.Application.ExecutablePath);
            sbData.AppendLine("Version: " + System.Windows.Forms.Application.ProductVersion);
            sbData.AppendLine("CmdLine: " + Environment.CommandLine);
            sbData.AppendLine("RunDir: " + System.Windows.Forms.Application.StartupPath);
            sbData.AppendLine("Runtime: " + Environment.Version.ToString());
            // Only the message appears in this section; the full exception goes to the technical
            // pane.
            sbData.AppendLine("Error: " + ((Exception != null) ? Exception.Message : "<No error information is available>"));
        }

        /// <summary>
        /// Handles the click event for the Copy Bug Report button.
        /// </summary>
        private void m_btxCopyBR_Click(object sender, EventArgs e)
        {
            // Copies the same text that GetAllInfo builds, so user edits and the omit checkbox
            // both apply.
            Clipboard.SetText(GetAllInfo());
        }

        /// <summary>
        /// Handles the click event for the Submit Bug Report button.
        /// </summary>
        private void m_btxSubmitBR_Click(object sender, EventArgs e)
        {
            // Text made only of whitespace counts as empty. The prompt's default button is No, so
            // pressing Enter cancels the submit.
            if (m_tbxUserInfo.Text.Trim().Length == 0)
            {
                DialogResult dlgRes = MessageBoxEx.Show(this,
                    "You have not specified any additional information for this bug report.  Do you want to continue\n" +
                    "sending the bug report without any additional information?",
                    "No Additional Information Specified",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, true);
                // Any answer other than Yes returns before anything is built or raised.
                if (dlgRes != DialogResult.Yes)
                {
                    return;
                }
            }

            string allInfo = GetAllInfo();
            // With no subscriber, the click sends nothing and the dialog stays open.
            if (WebSubmitAction != null)
            {
                // The URI is whatever WebReportingURL holds at click time. Omitting the
                // environment gives an empty string, not null.
                WebReportEventArgs wra = new WebReportEventArgs(WebReportingURL, m_tbxErrorInfo.Text,
                    (m_cbxOmitEnv.Checked ? string.Empty : m_tbxEnvironment.Text),
                    m_tbxExTechDetails.Text, m_tbxUserInfo.Text);

                WebSubmitAction(this, wra);
                if (wra.CloseDialog)
                {
                    // Setting OK before Close makes ShowDialog return OK. Close also raises
                    // FormClosing, which fills CompleteInfo.
                    DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Handles the form closing event in our client area so that we can access the complete bug report after
        /// the dialog has closed.
        /// </summary>
        private void UnhandledExceptionDlg_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close path, including the Cancel/Close button, a submit and the title
            // bar. CompleteInfo therefore reflects the panes and checkbox as they stand at
            // closing, and it stays null until then.
            CompleteInfo = GetAllInfo();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, and before the base
            // form cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the dialog's controls.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UnhandledExceptionDlg));
            this.labelX1 = new LabelX();
            this.labelX2 = new LabelX();
            this.m_btxCopyBR = new ButtonX();
            this.buttonX2 = new ButtonX();
            this.explorerBarGroupItem1 = new ExplorerBarGroupItem();
            this.explorerBarGroupItem2 = new ExplorerBarGroupItem();
            this.explorerBarGroupItem3 = new ExplorerBarGroupItem();
            this.m_btxSubmitBR = new ButtonX();
            this.navigationPane1 = new NavigationPane();
            this.navigationPanePanel1 = new NavigationPanePanel();
            this.m_tbxErrorInfo = new TextBoxX();
            this.buttonItem1 = new ButtonItem();
            this.navigationPanePanel2 = new NavigationPanePanel();
            this.m_tbxExTechDetails = new TextBoxX();
            this.buttonItem2 = new ButtonItem();
            this.navigationPanePanel3 = new NavigationPanePanel();
            this.m_tbxEnvironment = new TextBoxX();
            this.buttonItem3 = new ButtonItem();
            this.navigationPanePanel4 = new NavigationPanePanel();
            this.labelX3 = new LabelX();
            this.m_tbxUserInfo = new TextBoxX();
            this.buttonItem4 = new ButtonItem();
            this.m_cbxOmitEnv = new CheckBoxX();
            this.navigationPane1.SuspendLayout();
            this.navigationPanePanel1.SuspendLayout();
            this.navigationPanePanel2.SuspendLayout();
            this.navigationPanePanel3.SuspendLayout();
            this.navigationPanePanel4.SuspendLayout();
            this.SuspendLayout();
            //
            // labelX1
            //
            this.labelX1.BackColor = Color.Transparent;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.Image = ZalvaNix.NET.Properties.Resources.exclamation_32;
            this.labelX1.Location = new Point(7, 8);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(32, 55);
            this.labelX1.TabIndex = 0;
            //
            // labelX2
            //
            this.labelX2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.labelX2.BackColor = Color.Transparent;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX2.Location = new Point(45, 8);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(434, 55);
            this.labelX2.TabIndex = 1;
            this.labelX2.Text = resources.GetString("labelX2.Text");
            //
            // m_btxCopyBR
            //
            this.m_btxCopyBR.AccessibleRole = AccessibleRole.PushButton;
            this.m_btxCopyBR.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.m_btxCopyBR.ColorTable = eButtonColor.OrangeWithBackground;
            this.m_btxCopyBR.Location = new Point(7, 335);
            this.m_btxCopyBR.Name = "m_btxCopyBR";
            this.m_btxCopyBR.Size = new Size(125, 39);
            this.m_btxCopyBR.Style = eDotNetBarStyle.StyleManagerControlled;
            this.m_btxCopyBR.TabIndex = 4;
            this.m_btxCopyBR.Text = "<div align=\"center\">&Copy Bug Report<br/>to the Clipboard</div>";
            this.m_btxCopyBR.Click += new EventHandler(this.m_btxCopyBR_Click);
            //
            // buttonX2
            //
            this.buttonX2.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX2.Anchor = AnchorStyles.Bottom;
            this.buttonX2.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonX2.DialogResult = DialogResult.Cancel;
            this.buttonX2.Location = new Point(205, 335);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new Size(75, 39);
            this.buttonX2.Style = eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 6;
            this.buttonX2.Text = "Close";
            //
            // explorerBarGroupItem1
            //
            this.explorerBarGroupItem1.BackStyle.BackColor = Color.FromArgb(214, 223, 247);
            this.explorerBarGroupItem1.BackStyle.BorderBottom = eStyleBorderType.Solid;
            this.explorerBarGroupItem1.BackStyle.BorderBottomWidth = 1;
            this.explorerBarGroupItem1.BackStyle.BorderColor = Color.White;
            this.explorerBarGroupItem1.BackStyle.BorderLeft = eStyleBorderType.Solid;
            this.explorerBarGroupItem1.BackStyle.BorderLeftWidth = 1;
            this.explorerBarGroupItem1.BackStyle.BorderRight = eStyleBorderType.Solid;
            this.explorerBarGroupItem1.BackStyle.BorderRightWidth = 1;
            this.explorerBarGroupItem1.BackStyle.Class = "";
            this.explorerBarGroupItem1.BackStyle.CornerType = eCornerType.Square;
            this.explorerBarGroupItem1.Cursor = Cursors.Default;
            this.explorerBarGroupItem1.Expanded = true;
            this.explorerBarGroupItem1.Name = "explorerBarGroupItem1";
            this.explorerBarGroupItem1.StockStyle = eExplorerBarStockStyle.SystemColors;
            this.explorerBarGroupItem1.Text = "New Group";
            this.explorerBarGroupItem1.TitleHotStyle.BackColor = Color.White;
            this.explorerBarGroupItem1.TitleHotStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            this.explorerBarGroupItem1.TitleHotStyle.Class = "";
            this.explorerBarGroupItem1.TitleHotStyle.CornerDiameter = 3;
            this.explorerBarGroupItem1.TitleHotStyle.CornerType = eCornerType.Square;
            this.explorerBarGroupItem1.TitleHotStyle.CornerTypeTopLeft = eCornerType.Rounded;
            this.explorerBarGroupItem1.TitleHotStyle.CornerTypeTopRight = eCornerType.Rounded;
            this.explorerBarGroupItem1.TitleHotStyle.TextColor = Color.FromArgb(66, 142, 255);
            this.explorerBarGroupItem1.TitleStyle.BackColor = Color.White;
            this.explorerBarGroupItem1.TitleStyle.BackColor2 = Color.FromArgb(199, 211, 247);
            this.explorerBarGroupItem1.TitleStyle.Class = "";
            this.explorerBarGroupItem1.TitleStyle.CornerDiameter = 3;
            this.explorerBarGroupItem1.TitleStyle.CornerType = eCornerType.Square;
            this.explorerBarGroupItem1.TitleStyle.CornerTypeTopLeft = eCornerType.Rounded;
            this.explorerBarGroupItem1.TitleStyle.CornerTypeTopRight = eCornerType.Rounded;
            this.explorerBarGroupItem1.TitleStyle.TextColor = Color.FromArgb(33, 93, 198);
            //
            // explorerBarGroupItem2
            //
            this.explorerBarGroupItem2.BackStyle.BackColor = Color.FromArgb(214, 223, 247);
            this.explorerBarGroupItem2.BackStyle.BorderBottom = eStyleBorderType.Solid;
            this.explorerBarGroupItem2.BackStyle.BorderBottomWidth = 1;
            this.explorerBarGroupItem2.BackStyle.BorderColor = Color.White;
            this.explorerBarGroupItem2.BackStyle.BorderLeft = eStyleBorderType.Solid;
            this.explorerBarGroupItem2.BackStyle.BorderLeftWidth = 1;
            this.explorerBarGroupItem2.BackStyle.BorderRight = eStyleBorderType.Solid;
            this.explorerBarGroupItem2.BackStyle.BorderRightWidth = 1;
            this.explorerBarGroupItem2.BackStyle.Class = "";
            this.explorerBarGroupItem2.BackStyle.CornerType = eCornerType.Square;
            this.explorerBarGroupItem2.Expanded = true;
            this.explorerBarGroupItem2.Name = "explorerBarGroupItem2";
            this.explorerBarGroupItem2.StockStyle = eExplorerBarStockStyle.SystemColors;
            this.explorerBarGroupItem2.Text = "New Group";
            this.explorerBarGroupItem2.TitleHotStyle.BackColor = SystemColors.Window;
            this.explorerBarGroupItem2.TitleHotStyle.BackColor2 = SystemColors.InactiveCaption;
            this.explorerBarGroupItem2.TitleHotStyle.Class = "";
            this.explorerBarGroupItem2.TitleHotStyle.CornerDiameter = 3;
            this.explorerBarGroupItem2.TitleHotStyle.CornerType = eCornerType.Square;
            this.explorerBarGroupItem2.TitleHotStyle.CornerTypeTopLeft = eCornerType.Rounded;
            this.explorerBarGroupItem2.TitleHotStyle.CornerTypeTopRight = eCornerType.Rounded;
            this.explorerBarGroupItem2.TitleHotStyle.TextColor = SystemColors.ActiveCaption;
            this.explorerBarGroupItem2.TitleStyle.BackColor = SystemColors.Window;
            this.explorerBarGroupItem2.TitleStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            this.explorerBarGroupItem2.TitleStyle.Class = "";
            this.explorerBarGroupItem2.TitleStyle.CornerDiameter = 3;
            this.explorerBarGroupItem2.TitleStyle.CornerType = eCornerType.Square;
            this.explorerBarGroupItem2.TitleStyle.CornerTypeTopLeft = eCornerType.Rounded;
            this.explorerBarGroupItem2.TitleStyle.CornerTypeTopRight = eCornerType.Rounded;
            this.explorerBarGroupItem2.TitleStyle.TextColor = SystemColors.ControlText;
            //
            // explorerBarGroupItem3
            //
            this.explorerBarGroupItem3.BackStyle.BackColor = Color.FromArgb(214, 223, 247);
            this.explorerBarGroupItem3.BackStyle.BorderBottom = eStyleBorderType.Solid;
            this.explorerBarGroupItem3.BackStyle.BorderBottomWidth = 1;
            this.explorerBarGroupItem3.BackStyle.BorderColor = Color.White;
            this.explorerBarGroupItem3.BackStyle.BorderLeft = eStyleBorderType.Solid;
            this.explorerBarGroupItem3.BackStyle.BorderLeftWidth = 1;
            this.explorerBarGroupItem3.BackStyle.BorderRight = eStyleBorderType.Solid;
            this.explorerBarGroupItem3.BackStyle.BorderRightWidth = 1;
            this.explorerBarGroupItem3.BackStyle.Class = "";
            this.explorerBarGroupItem3.BackStyle.CornerType = eCornerType.Square;
            this.explorerBarGroupItem3.Expanded = true;
            this.explorerBarGroupItem3.Name = "explorerBarGroupItem3";
            this.explorerBarGroupItem3.StockStyle = eExplorerBarStockStyle.SystemColors;
            this.explorerBarGroupItem3.Text = "New Group";
            this.explorerBarGroupItem3.TitleHotStyle.BackColor = SystemColors.Window;
            this.explorerBarGroupItem3.TitleHotStyle.BackColor2 = SystemColors.InactiveCaption;
            this.explorerBarGroupItem3.TitleHotStyle.Class = "";
            this.explorerBarGroupItem3.TitleHotStyle.CornerDiameter = 3;
            this.explorerBarGroupItem3.TitleHotStyle.CornerType = eCornerType.Square;
            this.explorerBarGroupItem3.TitleHotStyle.CornerTypeTopLeft = eCornerType.Rounded;
            this.explorerBarGroupItem3.TitleHotStyle.CornerTypeTopRight = eCornerType.Rounded;
            this.explorerBarGroupItem3.TitleHotStyle.TextColor = SystemColors.ActiveCaption;
            this.explorerBarGroupItem3.TitleStyle.BackColor = SystemColors.Window;
            this.explorerBarGroupItem3.TitleStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            this.explorerBarGroupItem3.TitleStyle.Class = "";
            this.explorerBarGroupItem3.TitleStyle.CornerDiameter = 3;
            this.explorerBarGroupItem3.TitleStyle.CornerType = eCornerType.Square;
            this.explorerBarGroupItem3.TitleStyle.CornerTypeTopLeft = eCornerType.Rounded;
            this.explorerBarGroupItem3.TitleStyle.CornerTypeTopRight = eCornerType.Rounded;
            this.explorerBarGroupItem3.TitleStyle.TextColor = SystemColors.ControlText;
            //
            // m_btxSubmitBR
            //
            this.m_btxSubmitBR.AccessibleRole = AccessibleRole.PushButton;
            this.m_btxSubmitBR.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.m_btxSubmitBR.ColorTable = eButtonColor.OrangeWithBackground;
            this.m_btxSubmitBR.Location = new Point(354, 335);
            this.m_btxSubmitBR.Name = "m_btxSubmitBR";
            this.m_btxSubmitBR.Size = new Size(125, 39);
            this.m_btxSubmitBR.Style = eDotNetBarStyle.StyleManagerControlled;
            this.m_btxSubmitBR.TabIndex = 5;
            this.m_btxSubmitBR.Text = "<div align=\"center\">&Submit Bug Report<br/>\r\nvia the Internet</div>";
            this.m_btxSubmitBR.Click += new EventHandler(this.m_btxSubmitBR_Click);
            //
            // navigationPane1
            //
            this.navigationPane1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.navigationPane1.Controls.Add(this.navigationPanePanel1);
            this.navigationPane1.Controls.Add(this.navigationPanePanel2);
            this.navigationPane1.Controls.Add(this.navigationPanePanel3);
            this.navigationPane1.Controls.Add(this.navigationPanePanel4);
            this.navigationPane1.ItemPaddingBottom = 2;
            this.navigationPane1.ItemPaddingTop = 2;
            this.navigationPane1.Items.AddRange(new BaseItem[] {
                this.buttonItem1,
                this.buttonItem2,
                this.buttonItem3,
                this.buttonItem4});
            this.navigationPane1.Location = new Point(7, 65);
            this.navigationPane1.Name = "navigationPane1";
            this.navigationPane1.Padding = new Padding(1);
            this.navigationPane1.Size = new Size(472, 237);
            this.navigationPane1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.navigationPane1.TabIndex = 2;
            //
            // navigationPane1.TitlePanel
            //
            this.navigationPane1.TitlePanel.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.navigationPane1.TitlePanel.Dock = DockStyle.Top;
            this.navigationPane1.TitlePanel.Font = new Font("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.navigationPane1.TitlePanel.Location = new Point(1, 1);
            this.navigationPane1.TitlePanel.Name = "panelTitle";
            this.navigationPane1.TitlePanel.Size = new Size(470, 24);
            this.navigationPane1.TitlePanel.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.navigationPane1.TitlePanel.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.navigationPane1.TitlePanel.Style.Border = eBorderType.RaisedInner;
            this.navigationPane1.TitlePanel.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.navigationPane1.TitlePanel.Style.BorderSide = eBorderSide.Bottom;
            this.navigationPane1.TitlePanel.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.navigationPane1.TitlePanel.Style.GradientAngle = 90;
            this.navigationPane1.TitlePanel.Style.MarginLeft = 4;
            this.navigationPane1.TitlePanel.TabIndex = 0;
            this.navigationPane1.TitlePanel.Text = "Error Information";
            //
            // navigationPanePanel1
            //
            this.navigationPanePanel1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.navigationPanePanel1.Controls.Add(this.m_tbxErrorInfo);
            this.navigationPanePanel1.Dock = DockStyle.Fill;
            this.navigationPanePanel1.Location = new Point(1, 25);
            this.navigationPanePanel1.Name = "navigationPanePanel1";
            this.navigationPanePanel1.ParentItem = this.buttonItem1;
            this.navigationPanePanel1.Size = new Size(470, 179);
            this.navigationPanePanel1.Style.Alignment = StringAlignment.Center;
            this.navigationPanePanel1.Style.BackColor1.ColorSchemePart = eColorSchemePart.BarBackground;
            this.navigationPanePanel1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.navigationPanePanel1.Style.ForeColor.ColorSchemePart = eColorSchemePart.ItemText;
            this.navigationPanePanel1.Style.GradientAngle = 90;
            this.navigationPanePanel1.TabIndex = 1;
            //
            // m_tbxErrorInfo
            //
            this.m_tbxErrorInfo.BackColor = Color.Black;
            this.m_tbxErrorInfo.Border.Class = "TextBoxBorder";
            this.m_tbxErrorInfo.Border.CornerType = eCornerType.Square;
            this.m_tbxErrorInfo.Dock = DockStyle.Fill;
            this.m_tbxErrorInfo.Font = new Font("Lucida Console", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.m_tbxErrorInfo.ForeColor = Color.Lime;
            this.m_tbxErrorInfo.Location = new Point(0, 0);
            this.m_tbxErrorInfo.Multiline = true;
            this.m_tbxErrorInfo.Name = "m_tbxErrorInfo";
            this.m_tbxErrorInfo.ReadOnly = true;
            this.m_tbxErrorInfo.ScrollBars = ScrollBars.Both;
            this.m_tbxErrorInfo.Size = new Size(470, 179);
            this.m_tbxErrorInfo.TabIndex = 1;
            this.m_tbxErrorInfo.WordWrap = false;
            //
            // buttonItem1
            //
            this.buttonItem1.Checked = true;
            this.buttonItem1.Image = ZalvaNix.NET.Properties.Resources.help;
            this.buttonItem1.ImageFixedSize = new Size(16, 16);
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.OptionGroup = "navBar";
            this.buttonItem1.Text = "Error Information";
            this.buttonItem1.Tooltip = "Basic Error Information";
            //
            // navigationPanePanel2
            //
            this.navigationPanePanel2.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.navigationPanePanel2.Controls.Add(this.m_tbxExTechDetails);
            this.navigationPanePanel2.Dock = DockStyle.Fill;
            this.navigationPanePanel2.Location = new Point(1, 1);
            this.navigationPanePanel2.Name = "navigationPanePanel2";
            this.navigationPanePanel2.ParentItem = this.buttonItem2;
            this.navigationPanePanel2.Size = new Size(470, 235);
            this.navigationPanePanel2.Style.Alignment = StringAlignment.Center;
            this.navigationPanePanel2.Style.BackColor1.ColorSchemePart = eColorSchemePart.BarBackground;
            this.navigationPanePanel2.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.navigationPanePanel2.Style.ForeColor.ColorSchemePart = eColorSchemePart.ItemText;
            this.navigationPanePanel2.Style.GradientAngle = 90;
            this.navigationPanePanel2.TabIndex = 3;
            //
            // m_tbxExTechDetails
            //
            this.m_tbxExTechDetails.BackColor = Color.Black;
            this.m_tbxExTechDetails.Border.Class = "TextBoxBorder";
            this.m_tbxExTechDetails.Border.CornerType = eCornerType.Square;
            this.m_tbxExTechDetails.Dock = DockStyle.Fill;
            this.m_tbxExTechDetails.Font = new Font("Lucida Console", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.m_tbxExTechDetails.ForeColor = Color.Lime;
            this.m_tbxExTechDetails.Location = new Point(0, 0);
            this.m_tbxExTechDetails.Multiline = true;
            this.m_tbxExTechDetails.Name = "m_tbxExTechDetails";
            this.m_tbxExTechDetails.ReadOnly = true;
            this.m_tbxExTechDetails.ScrollBars = ScrollBars.Both;
            this.m_tbxExTechDetails.Size = new Size(470, 235);
            this.m_tbxExTechDetails.TabIndex = 1;
            this.m_tbxExTechDetails.WordWrap = false;
            //
            // buttonItem2
            //
            this.buttonItem2.Image = ZalvaNix.NET.Properties.Resources.cog;
            this.buttonItem2.ImageFixedSize = new Size(16, 16);
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.OptionGroup = "navBar";
            this.buttonItem2.Text = "Technical Details";
            this.buttonItem2.Tooltip = "Technical Details About the Error";
            //
            // navigationPanePanel3
            //
            this.navigationPanePanel3.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.navigationPanePanel3.Controls.Add(this.m_tbxEnvironment);
            this.navigationPanePanel3.Dock = DockStyle.Fill;
            this.navigationPanePanel3.Location = new Point(1, 1);
            this.navigationPanePanel3.Name = "navigationPanePanel3";
            this.navigationPanePanel3.ParentItem = this.buttonItem3;
            this.navigationPanePanel3.Size = new Size(470, 235);
            this.navigationPanePanel3.Style.Alignment = StringAlignment.Center;
            this.navigationPanePanel3.Style.BackColor1.ColorSchemePart = eColorSchemePart.BarBackground;
            this.navigationPanePanel3.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.navigationPanePanel3.Style.ForeColor.ColorSchemePart = eColorSchemePart.ItemText;
            this.navigationPanePanel3.Style.GradientAngle = 90;
            this.navigationPanePanel3.TabIndex = 4;
            //
            // m_tbxEnvironment
            //
            this.m_tbxEnvironment.BackColor = Color.Black;
            this.m_tbxEnvironment.Border.Class = "TextBoxBorder";
            this.m_tbxEnvironment.Border.CornerType = eCornerType.Square;
            this.m_tbxEnvironment.Dock = DockStyle.Fill;
            this.m_tbxEnvironment.Font = new Font("Lucida Console", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.m_tbxEnvironment.ForeColor = Color.Lime;
            this.m_tbxEnvironment.Location = new Point(0, 0);
            this.m_tbxEnvironment.Multiline = true;
            this.m_tbxEnvironment.Name = "m_tbxEnvironment";
            this.m_tbxEnvironment.ReadOnly = true;
            this.m_tbxEnvironment.ScrollBars = ScrollBars.Both;
            this.m_tbxEnvironment.Size = new Size(470, 235);
            this.m_tbxEnvironment.TabIndex = 0;
            this.m_tbxEnvironment.WordWrap = false;
            //
            // buttonItem3
            //
            this.buttonItem3.Image = ZalvaNix.NET.Properties.Resources.computer_error;
            this.buttonItem3.ImageFixedSize = new Size(16, 16);
            this.buttonItem3.Name = "buttonItem3";
            this.buttonItem3.OptionGroup = "navBar";
            this.buttonItem3.Text = "Environment";
            this.buttonItem3.Tooltip = "Information About your Computer";
            //
            // navigationPanePanel4
            //
            this.navigationPanePanel4.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.navigationPanePanel4.Controls.Add(this.labelX3);
            this.navigationPanePanel4.Controls.Add(this.m_tbxUserInfo);
            this.navigationPanePanel4.Dock = DockStyle.Fill;
            this.navigationPanePanel4.Location = new Point(1, 1);
            this.navigationPanePanel4.Name = "navigationPanePanel4";
            this.navigationPanePanel4.ParentItem = this.buttonItem4;
            this.navigationPanePanel4.Size = new Size(470, 235);
            this.navigationPanePanel4.Style.Alignment = StringAlignment.Center;
            this.navigationPanePanel4.Style.BackColor1.ColorSchemePart = eColorSchemePart.BarBackground;
            this.navigationPanePanel4.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.navigationPanePanel4.Style.ForeColor.ColorSchemePart = eColorSchemePart.ItemText;
            this.navigationPanePanel4.Style.GradientAngle = 90;
            this.navigationPanePanel4.TabIndex = 2;
            //
            // labelX3
            //
            this.labelX3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX3.Location = new Point(9, 4);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new Size(456, 41);
            this.labelX3.TabIndex = 2;
            this.labelX3.Text = "<div align=\"center\">Please provide any additional information that you think may be useful.  E.g, what you were doing when the error happened, any odd behavor leading up to the error, etc.</div>";
            //
            // m_tbxUserInfo
            //
            this.m_tbxUserInfo.AcceptsReturn = true;
            this.m_tbxUserInfo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.m_tbxUserInfo.Border.Class = "TextBoxBorder";
            this.m_tbxUserInfo.Border.CornerType = eCornerType.Square;
            this.m_tbxUserInfo.Font = new Font("Lucida Console", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.m_tbxUserInfo.Location = new Point(8, 49);
            this.m_tbxUserInfo.MaxLength = 512;
            this.m_tbxUserInfo.Multiline = true;
            this.m_tbxUserInfo.Name = "m_tbxUserInfo";
            this.m_tbxUserInfo.ScrollBars = ScrollBars.Both;
            this.m_tbxUserInfo.Size = new Size(453, 179);
            this.m_tbxUserInfo.TabIndex = 1;
            this.m_tbxUserInfo.WatermarkText = "Additional Information (512 characters, max.)";
            this.m_tbxUserInfo.WordWrap = false;
            //
            // buttonItem4
            //
            this.buttonItem4.Image = ZalvaNix.NET.Properties.Resources.page_edit;
            this.buttonItem4.ImageFixedSize = new Size(16, 16);
            this.buttonItem4.Name = "buttonItem4";
            this.buttonItem4.OptionGroup = "navBar";
            this.buttonItem4.Text = "Additional Information";
            this.buttonItem4.Tooltip = "User-Supplied Information";
            //
            // m_cbxOmitEnv
            //
            this.m_cbxOmitEnv.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.m_cbxOmitEnv.BackColor = Color.Transparent;
            this.m_cbxOmitEnv.BackgroundStyle.Class = "";
            this.m_cbxOmitEnv.BackgroundStyle.CornerType = eCornerType.Square;
            this.m_cbxOmitEnv.Location = new Point(7, 309);
            this.m_cbxOmitEnv.Name = "m_cbxOmitEnv";
            this.m_cbxOmitEnv.Size = new Size(472, 18);
            this.m_cbxOmitEnv.Style = eDotNetBarStyle.StyleManagerControlled;
            this.m_cbxOmitEnv.TabIndex = 3;
            this.m_cbxOmitEnv.Text = "<div>&Omit Environment Information from the Bug Report when Copying/Submitting</div>";
            this.m_cbxOmitEnv.TextColor = Color.FromArgb(64, 0, 0);
            //
            // UnhandledExceptionDlg
            //
            this.AcceptButton = this.buttonX2;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = ZalvaNix.NET.Properties.Resources.BGgradientLtBlueToWhite;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.CancelButton = this.buttonX2;
            this.ClientSize = new Size(485, 386);
            this.Controls.Add(this.m_cbxOmitEnv);
            this.Controls.Add(this.navigationPane1);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.m_btxSubmitBR);
            this.Controls.Add(this.m_btxCopyBR);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(450, 350);
            this.Name = "UnhandledExceptionDlg";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Unexpected Application Error";
            this.FormClosing += new FormClosingEventHandler(this.UnhandledExceptionDlg_FormClosing);
            this.Load += new EventHandler(this.UnhandledExceptionDlg_Load);
            this.navigationPane1.ResumeLayout(false);
            this.navigationPanePanel1.ResumeLayout(false);
            this.navigationPanePanel2.ResumeLayout(false);
            this.navigationPanePanel3.ResumeLayout(false);
            this.navigationPanePanel4.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
