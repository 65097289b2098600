// Stand-in for the commercial DotNetBar control suite: a wizard that shows one page at a time, with
// Back, Next, Finish and Cancel buttons, and a header with the title of an interior page.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class WizardPage : Panel
    {
        public string PageTitle { get; set; }
        public string PageDescription { get; set; }
        /// <summary>An interior page shows under the wizard's header; an exterior one fills the wizard.</summary>
        public bool InteriorPage { get; set; } = true;
        public bool AntiAlias { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();
    }

    public class WizardPageCollection : Collection<WizardPage>
    {
        private readonly Wizard m_owner;

        internal WizardPageCollection(Wizard owner)
        {
            m_owner = owner;
        }

        public void AddRange(WizardPage[] pages)
        {
            foreach (WizardPage page in pages)
                Add(page);
        }

        protected override void InsertItem(int index, WizardPage page)
        {
            base.InsertItem(index, page);
            m_owner.Controls.Add(page);
            m_owner.ShowPage(0);
        }
    }

    public class Wizard : Control
    {
        private readonly Panel m_header = new Panel { Dock = DockStyle.Top, Height = 60, BackColor = Color.White };
        private readonly Label m_title = new Label { Location = new Point(10, 8), AutoSize = true };
        private readonly Label m_description = new Label { Location = new Point(20, 30), AutoSize = true };
        private readonly Panel m_footer = new Panel { Dock = DockStyle.Bottom, Height = 46 };
        private readonly Button m_back = new Button { Text = "< Back" };
        private readonly Button m_next = new Button { Text = "Next >" };
        private readonly Button m_finish = new Button { Text = "Finish" };
        private readonly Button m_cancel = new Button { Text = "Cancel" };
        private readonly Button m_help = new Button { Text = "Help" };
        private int m_selected;

        public event CancelEventHandler FinishButtonClick;

        public WizardPageCollection WizardPages { get; }
        public ElementStyle FooterStyle { get; } = new ElementStyle();
        public ElementStyle HeaderStyle { get; } = new ElementStyle();
        public string LicenseKey { get; set; }
        public Font HeaderCaptionFont { get => m_title.Font; set => m_title.Font = value; }
        public bool HelpButtonVisible { get => m_help.Visible; set => m_help.Visible = value; }
        public int FinishButtonTabIndex { get => m_finish.TabIndex; set => m_finish.TabIndex = value; }

        public Wizard()
        {
            WizardPages = new WizardPageCollection(this);
            m_header.Controls.Add(m_title);
            m_header.Controls.Add(m_description);
            Button[] buttons = { m_help, m_back, m_next, m_finish, m_cancel };
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].Size = new Size(75, 26);
                buttons[i].Location = new Point(78 + i * 80, 10);
                m_footer.Controls.Add(buttons[i]);
            }
            Controls.Add(m_header);
            Controls.Add(m_footer);
            m_back.Click += (s, e) => ShowPage(m_selected - 1);
            m_next.Click += (s, e) => ShowPage(m_selected + 1);
            m_finish.Click += (s, e) => FinishButtonClick?.Invoke(this, new CancelEventArgs());
            m_cancel.Click += (s, e) =>
            {
                Form form = FindForm();
                if (form == null) return;
                form.DialogResult = DialogResult.Cancel;
                form.Close();
            };
        }

        internal void ShowPage(int index)
        {
            m_selected = index;
            for (int i = 0; i < WizardPages.Count; i++)
                WizardPages[i].Visible = i == index;
            WizardPage page = WizardPages[index];
            m_header.Visible = page.InteriorPage;
            m_title.Text = page.PageTitle;
            m_description.Text = page.PageDescription;
            m_back.Enabled = index > 0;
            m_next.Enabled = index < WizardPages.Count - 1;
            m_finish.Enabled = index == WizardPages.Count - 1;
            page.BringToFront();
        }
    }
}
