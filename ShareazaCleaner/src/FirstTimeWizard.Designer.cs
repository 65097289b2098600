namespace ShareazaCleaner
{
	partial class FirstTimeWizard
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FirstTimeWizard));
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("Simple Values", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("Regex Values", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup3 = new System.Windows.Forms.ListViewGroup("Simple Values", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup4 = new System.Windows.Forms.ListViewGroup("Regex Values", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup5 = new System.Windows.Forms.ListViewGroup("Simple Values", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup6 = new System.Windows.Forms.ListViewGroup("Regex Values", System.Windows.Forms.HorizontalAlignment.Left);
            this.wizard1 = new DevComponents.DotNetBar.Wizard();
            this.m_wpWelcome = new DevComponents.DotNetBar.WizardPage();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.reflectionLabel1 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.m_wpSubstring = new DevComponents.DotNetBar.WizardPage();
            this.m_btxAddSubstringFromRegistry = new DevComponents.DotNetBar.ButtonX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.m_btxDelSubstring = new DevComponents.DotNetBar.ButtonX();
            this.m_lvxSubstrings = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.m_btxAddSubstring = new DevComponents.DotNetBar.ButtonX();
            this.m_wpStartsWith = new DevComponents.DotNetBar.WizardPage();
            this.m_btxAddStartsFromRegistry = new DevComponents.DotNetBar.ButtonX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.m_btxDelStarts = new DevComponents.DotNetBar.ButtonX();
            this.m_lvxStarts = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.m_btxAddStarts = new DevComponents.DotNetBar.ButtonX();
            this.m_wpEndsWith = new DevComponents.DotNetBar.WizardPage();
            this.m_btxAddEndsFromRegistry = new DevComponents.DotNetBar.ButtonX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.m_btxDelEnds = new DevComponents.DotNetBar.ButtonX();
            this.m_lvxEnds = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.m_btxAddEnds = new DevComponents.DotNetBar.ButtonX();
            this.m_wpSettings = new DevComponents.DotNetBar.WizardPage();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.m_iiAutoCleanMinutes = new DevComponents.Editors.IntegerInput();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.m_cbxShowAlerts = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.m_cbxCleanFilter = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.m_cbxCleanSearch = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.m_cbxCleanRFL = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.m_wpFinish = new DevComponents.DotNetBar.WizardPage();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.reflectionLabel2 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.wizard1.SuspendLayout();
            this.m_wpWelcome.SuspendLayout();
            this.m_wpSubstring.SuspendLayout();
            this.m_wpStartsWith.SuspendLayout();
            this.m_wpEndsWith.SuspendLayout();
            this.m_wpSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_iiAutoCleanMinutes)).BeginInit();
            this.m_wpFinish.SuspendLayout();
            this.SuspendLayout();
            // 
            // wizard1
            // 
            this.wizard1.AutoSize = true;
            this.wizard1.BackColor = System.Drawing.SystemColors.Control;
            this.wizard1.Cursor = System.Windows.Forms.Cursors.Default;
            this.wizard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizard1.FinishButtonTabIndex = 3;
            // 
            // 
            // 
            this.wizard1.FooterStyle.BackColor = System.Drawing.SystemColors.Control;
            this.wizard1.FooterStyle.BackColorGradientAngle = 90;
            this.wizard1.FooterStyle.BorderBottomWidth = 1;
            this.wizard1.FooterStyle.BorderColor = System.Drawing.SystemColors.Control;
            this.wizard1.FooterStyle.BorderLeftWidth = 1;
            this.wizard1.FooterStyle.BorderRightWidth = 1;
            this.wizard1.FooterStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.wizard1.FooterStyle.BorderTopColor = System.Drawing.SystemColors.Control;
            this.wizard1.FooterStyle.BorderTopWidth = 1;
            this.wizard1.FooterStyle.Class = "";
            this.wizard1.FooterStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizard1.FooterStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.wizard1.FooterStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.wizard1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.wizard1.HeaderCaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            // 
            // 
            // 
            this.wizard1.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.wizard1.HeaderStyle.BackColorGradientAngle = 90;
            this.wizard1.HeaderStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.wizard1.HeaderStyle.BorderBottomWidth = 1;
            this.wizard1.HeaderStyle.BorderColor = System.Drawing.SystemColors.Control;
            this.wizard1.HeaderStyle.BorderLeftWidth = 1;
            this.wizard1.HeaderStyle.BorderRightWidth = 1;
            this.wizard1.HeaderStyle.BorderTopWidth = 1;
            this.wizard1.HeaderStyle.Class = "";
            this.wizard1.HeaderStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizard1.HeaderStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.wizard1.HeaderStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.wizard1.HelpButtonVisible = false;
            this.wizard1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.wizard1.Location = new System.Drawing.Point(0, 0);
            this.wizard1.Name = "wizard1";
            this.wizard1.Size = new System.Drawing.Size(483, 388);
            this.wizard1.TabIndex = 0;
            this.wizard1.WizardPages.AddRange(new DevComponents.DotNetBar.WizardPage[] {
            this.m_wpWelcome,
            this.m_wpSubstring,
            this.m_wpStartsWith,
            this.m_wpEndsWith,
            this.m_wpSettings,
            this.m_wpFinish});
            this.wizard1.FinishButtonClick += new System.ComponentModel.CancelEventHandler(this.wizard1_FinishButtonClick);
            // 
            // m_wpWelcome
            // 
            this.m_wpWelcome.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_wpWelcome.BackColor = System.Drawing.Color.White;
            this.m_wpWelcome.Controls.Add(this.labelX4);
            this.m_wpWelcome.Controls.Add(this.labelX3);
            this.m_wpWelcome.Controls.Add(this.labelX2);
            this.m_wpWelcome.Controls.Add(this.reflectionLabel1);
            this.m_wpWelcome.Controls.Add(this.label1);
            this.m_wpWelcome.InteriorPage = false;
            this.m_wpWelcome.Location = new System.Drawing.Point(0, 0);
            this.m_wpWelcome.Name = "m_wpWelcome";
            this.m_wpWelcome.Size = new System.Drawing.Size(483, 342);
            // 
            // 
            // 
            this.m_wpWelcome.Style.BackColor = System.Drawing.Color.White;
            this.m_wpWelcome.Style.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_wpWelcome.Style.BackgroundImage")));
            this.m_wpWelcome.Style.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
            this.m_wpWelcome.Style.Class = "";
            this.m_wpWelcome.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.m_wpWelcome.StyleMouseDown.Class = "";
            this.m_wpWelcome.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.m_wpWelcome.StyleMouseOver.Class = "";
            this.m_wpWelcome.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.m_wpWelcome.TabIndex = 0;
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(225, 309);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(221, 26);
            this.labelX4.TabIndex = 3;
            this.labelX4.Text = "<div>To continue, click <b>[Next]</b>.</div>";
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(225, 180);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(241, 123);
            this.labelX3.TabIndex = 2;
            this.labelX3.Text = resources.GetString("labelX3.Text");
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(225, 62);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(241, 112);
            this.labelX2.TabIndex = 1;
            this.labelX2.Text = "<div><font size=\"20\">Welcome to the <b>Shareaza Cleaner</b> Setup Wizard!</font><" +
                "/div>";
            // 
            // reflectionLabel1
            // 
            this.reflectionLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.reflectionLabel1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.reflectionLabel1.BackgroundStyle.Class = "";
            this.reflectionLabel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.reflectionLabel1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reflectionLabel1.Location = new System.Drawing.Point(225, 12);
            this.reflectionLabel1.Name = "reflectionLabel1";
            this.reflectionLabel1.Size = new System.Drawing.Size(241, 47);
            this.reflectionLabel1.TabIndex = 0;
            this.reflectionLabel1.Text = "<div align=\"center\"><b><font size=\"+6\"><i>Shareaza</i><font color=\"#B02B2C\"> Cleaner</font></font></b></div>";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 16F);
            this.label1.Location = new System.Drawing.Point(220, 62);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(259, 87);
            this.label1.TabIndex = 0;
            // 
            // m_wpSubstring
            // 
            this.m_wpSubstring.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_wpSubstring.AntiAlias = false;
            this.m_wpSubstring.Controls.Add(this.m_btxAddSubstringFromRegistry);
            this.m_wpSubstring.Controls.Add(this.labelX7);
            this.m_wpSubstring.Controls.Add(this.m_btxDelSubstring);
            this.m_wpSubstring.Controls.Add(this.m_lvxSubstrings);
            this.m_wpSubstring.Controls.Add(this.m_btxAddSubstring);
            this.m_wpSubstring.Location = new System.Drawing.Point(7, 72);
            this.m_wpSubstring.Name = "m_wpSubstring";
            this.m_wpSubstring.PageDescription = "Configure Substring Matches";
            this.m_wpSubstring.PageTitle = "Clean Settings";
            this.m_wpSubstring.Size = new System.Drawing.Size(469, 258);
            // 
            // 
            // 
            this.m_wpSubstring.Style.Class = "";
            this.m_wpSubstring.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.m_wpSubstring.StyleMouseDown.Class = "";
            this.m_wpSubstring.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.m_wpSubstring.StyleMouseOver.Class = "";
            this.m_wpSubstring.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.m_wpSubstring.TabIndex = 0;
            // 
            // m_btxAddSubstringFromRegistry
            // 
            this.m_btxAddSubstringFromRegistry.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.m_btxAddSubstringFromRegistry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btxAddSubstringFromRegistry.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.m_btxAddSubstringFromRegistry.Image = global::ShareazaCleaner.Properties.Resources.cog_add;
            this.m_btxAddSubstringFromRegistry.Location = new System.Drawing.Point(378, 232);
            this.m_btxAddSubstringFromRegistry.Name = "m_btxAddSubstringFromRegistry";
            this.m_btxAddSubstringFromRegistry.Size = new System.Drawing.Size(34, 26);
            this.m_btxAddSubstringFromRegistry.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.m_btxAddSubstringFromRegistry.TabIndex = 4;
            this.m_btxAddSubstringFromRegistry.Tooltip = "Add <b>All</b> Current Search Values from the Registry";
            this.m_btxAddSubstringFromRegistry.Click += new System.EventHandler(this.m_btxAddSubstringFromRegistry_Click);
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(58, 0);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(354, 63);
            this.labelX7.TabIndex = 0;
            this.labelX7.Text = resources.GetString("labelX7.Text");
            // 
            // m_btxDelSubstring
            // 
            this.m_btxDelSubstring.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.m_btxDelSubstring.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btxDelSubstring.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.m_btxDelSubstring.Enabled = false;
            this.m_btxDelSubstring.Image = global::ShareazaCleaner.Properties.Resources.delete;
            this.m_btxDelSubstring.Location = new System.Drawing.Point(378, 91);
            this.m_btxDelSubstring.Name = "m_btxDelSubstring";
            this.m_btxDelSubstring.Size = new System.Drawing.Size(34, 26);
            this.m_btxDelSubstring.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.m_btxDelSubstring.TabIndex = 3;
            this.m_btxDelSubstring.Tooltip = "<b>Delete</b> the Selected Expressions";
            this.m_btxDelSubstring.Click += new System.EventHandler(this.m_btxDelSubstring_Click);
            // 
            // m_lvxSubstrings
            // 
            this.m_lvxSubstrings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lvxSubstrings.BackgroundImage = global::ShareazaCleaner.Properties.Resources.BGgradientLtBlueToWhiteFadeout_100x50;
            // 
            // 
            // 
            this.m_lvxSubstrings.Border.Class = "ListViewBorder";
            this.m_lvxSubstrings.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.m_lvxSubstrings.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            this.m_lvxSubstrings.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lvxSubstrings.FullRowSelect = true;
            listViewGroup1.Header = "Simple Values";
            listViewGroup1.Name = "m_lvgSimpleValues";
            listViewGroup2.Header = "Regex Values";
            listViewGroup2.Name = "m_lvgRegexValues";
            this.m_lvxSubstrings.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1,
            listViewGroup2});
            this.m_lvxSubstrings.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.m_lvxSubstrings.Location = new System.Drawing.Point(58, 64);
            this.m_lvxSubstrings.Name = "m_lvxSubstrings";
            this.m_lvxSubstrings.ShowGroups = false;
            this.m_lvxSubstrings.Size = new System.Drawing.Size(320, 194);
            this.m_lvxSubstrings.TabIndex = 1;
            this.m_lvxSubstrings.UseCompatibleStateImageBehavior = false;
            this.m_lvxSubstrings.View = System.Windows.Forms.View.Details;
            this.m_lvxSubstrings.SelectedIndexChanged += new System.EventHandler(this.m_lvxSubstrings_SelectedIndexChanged);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Substring";
            this.columnHeader2.Width = 300;
            // 
            // m_btxAddSubstring
            // 
            this.m_btxAddSubstring.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.m_btxAddSubstring.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btxAddSubstring.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.m_btxAddSubstring.Image = global::ShareazaCleaner.Properties.Resources.add;
            this.m_btxAddSubstring.Location = new System.Drawing.Point(378, 64);
            this.m_btxAddSubstring.Name = "m_btxAddSubstring";
            this.m_btxAddSubstring.Size = new System.Drawing.Size(34, 26);
            this.m_btxAddSubstring.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.m_btxAddSubstring.TabIndex = 2;
            this.m_btxAddSubstring.Tooltip = "<b>Add</b> a new Expression";
            this.m_btxAddSubstring.Click += new System.EventHandler(this.m_btxAddSubstring_Click);
            // 
            // m_wpStartsWith
            // 
            this.m_wpStartsWith.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_wpStartsWith.AntiAlias = false;
            this.m_wpStartsWith.Controls.Add(this.m_btxAddStartsFromRegistry);
            this.m_wpStartsWith.Controls.Add(this.labelX8);
            this.m_wpStartsWith.Controls.Add(this.m_btxDelStarts);
            this.m_wpStartsWith.Controls.Add(this.m_lvxStarts);
            this.m_wpStartsWith.Controls.Add(this.m_btxAddStarts);
            this.m_wpStartsWith.Location = new System.Drawing.Point(7, 72);
            this.m_wpStartsWith.Name = "m_wpStartsWith";
            this.m_wpStartsWith.PageDescription = "Configure \"Starts With\" Matches";
            this.m_wpStartsWith.PageTitle = "Clean Settings";
            this.m_wpStartsWith.Size = new System.Drawing.Size(469, 258);
            // 
            // 
            // 
            this.m_wpStartsWith.Style.Class = "";
            this.m_wpStartsWith.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.m_wpStartsWith.StyleMouseDown.Class = "";
            this.m_wpStartsWith.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.m_wpStartsWith.StyleMouseOver.Class = "";
            this.m_wpStartsWith.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.m_wpStartsWith.TabIndex = 0;
            // 
            // m_btxAddStartsFromRegistry
            // 
            this.m_btxAddStartsFromRegistry.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.m_btxAddStartsFromRegistry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btxAddStartsFromRegistry.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.m_btxAddStartsFromRegistry.Image = global::ShareazaCleaner.Properties.Resources.cog_add;
            this.m_btxAddStartsFromRegistry.Location = new System.Drawing.Point(378, 232);
            this.m_btxAddStartsFromRegistry.Name = "m_btxAddStartsFromRegistry";
            this.m_btxAddStartsFromRegistry.Size = new System.Drawing.Size(34, 26);
            this.m_btxAddStartsFromRegistry.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.m_btxAddStartsFromRegistry.TabIndex = 5;
            this.m_btxAddStartsFromRegistry.Tooltip = "Add <b>All</b> Current Search Values from the Registry";
            this.m_btxAddStartsFromRegistry.Visible = false;
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(58, 0);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(354, 63);
            this.labelX8.TabIndex = 0;
            this.labelX8.Text = resources.GetString("labelX8.Text");
            // 
            // m_btxDelStarts
            // 
            this.m_btxDelStarts.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.m_btxDelStarts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btxDelStarts.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.m_btxDelStarts.Enabled = false;
            this.m_btxDelStarts.Image = global::ShareazaCleaner.Properties.Resources.delete;
            this.m_btxDelStarts.Location = new System.Drawing.Point(378, 91);
            this.m_btxDelStarts.Name = "m_btxDelStarts";
            this.m_btxDelStarts.Size = new System.Drawing.Size(34, 26);
            this.m_btxDelStarts.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.m_btxDelStarts.TabIndex = 3;
            this.m_btxDelStarts.Tooltip = "<b>Delete</b> the Selected Expressions";
            this.m_btxDelStarts.Click += new System.EventHandler(this.m_btxDelStarts_Click);
            // 
            // m_lvxStarts
            // 
            this.m_lvxStarts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lvxStarts.BackgroundImage = global::ShareazaCleaner.Properties.Resources.BGgradientLtBlueToWhiteFadeout_100x50;
            // 
            // 
            // 
            this.m_lvxStarts.Border.Class = "ListViewBorder";
            this.m_lvxStarts.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.m_lvxStarts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.m_lvxStarts.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lvxStarts.FullRowSelect = true;
            listViewGroup3.Header = "Simple Values";
            listViewGroup3.Name = "m_lvgSimpleValues";
            listViewGroup4.Header = "Regex Values";
            listViewGroup4.Name = "m_lvgRegexValues";
            this.m_lvxStarts.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup3,
            listViewGroup4});
            this.m_lvxStarts.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.m_lvxStarts.Location = new System.Drawing.Point(58, 64);
            this.m_lvxStarts.Name = "m_lvxStarts";
            this.m_lvxStarts.ShowGroups = false;
            this.m_lvxStarts.Size = new System.Drawing.Size(320, 194);
            this.m_lvxStarts.TabIndex = 1;
            this.m_lvxStarts.UseCompatibleStateImageBehavior = false;
            this.m_lvxStarts.View = System.Windows.Forms.View.Details;
            this.m_lvxStarts.SelectedIndexChanged += new System.EventHandler(this.m_lvxStarts_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Starts With";
            this.columnHeader1.Width = 300;
            // 
            // m_btxAddStarts
            // 
            this.m_btxAddStarts.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.m_btxAddStarts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btxAddStarts.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.m_btxAddStarts.Image = global::ShareazaCleaner.Properties.Resources.add;
            this.m_btxAddStarts.Location = new System.Drawing.Point(378, 64);
            this.m_btxAddStarts.Name = "m_btxAddStarts";
            this.m_btxAddStarts.Size = new System.Drawing.Size(34, 26);
            this.m_btxAddStarts.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.m_btxAddStarts.TabIndex = 2;
            this.m_btxAddStarts.Tooltip = "<b>Add</b> a new Expression";
            this.m_btxAddStarts.Click += new System.EventHandler(this.m_btxAddStarts_Click);
            // 
            // m_wpEndsWith
            // 
            this.m_wpEndsWith.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_wpEndsWith.AntiAlias = false;
            this.m_wpEndsWith.Controls.Add(this.m_btxAddEndsFromRegistry);
            this.m_wpEndsWith.Controls.Add(this.labelX9);
            this.m_wpEndsWith.Controls.Add(this.m_btxDelEnds);
            this.m_wpEndsWith.Controls.Add(this.m_lvxEnds);
            this.m_wpEndsWith.Controls.Add(this.m_btxAddEnds);
            this.m_wpEndsWith.Location = new System.Drawing.Point(7, 72);
            this.m_wpEndsWith.Name = "m_wpEndsWith";
            this.m_wpEndsWith.PageDescription = "Configure \"Ends With\" Matches";
            this.m_wpEndsWith.PageTitle = "Clean Settings";
            this.m_wpEndsWith.Size = new System.Drawing.Size(469, 258);
            // 
            // 
            // 
            this.m_wpEndsWith.Style.Class = "";
            this.m_wpEndsWith.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.m_wpEndsWith.StyleMouseDown.Class = "";
            this.m_wpEndsWith.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.m_wpEndsWith.StyleMouseOver.Class = "";
            this.m_wpEndsWith.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.m_wpEndsWith.TabIndex = 0;
            // 
            // m_btxAddEndsFromRegistry
            // 
            this.m_btxAddEndsFromRegistry.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.m_btxAddEndsFromRegistry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btxAddEndsFromRegistry.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.m_btxAddEndsFromRegistry.Image = global::ShareazaCleaner.Properties.Resources.cog_add;
            this.m_btxAddEndsFromRegistry.Location = new System.Drawing.Point(378, 232);
            this.m_btxAddEndsFromRegistry.Name = "m_btxAddEndsFromRegistry";
            this.m_btxAddEndsFromRegistry.Size = new System.Drawing.Size(34, 26);
            this.m_btxAddEndsFromRegistry.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.m_btxAddEndsFromRegistry.TabIndex = 5;
            this.m_btxAddEndsFromRegistry.Tooltip = "Add <b>All</b> Current Search Values from the Registry";
            this.m_btxAddEndsFromRegistry.Visible = false;
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(58, 0);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(354, 63);
            this.labelX9.TabIndex = 0;
            this.labelX9.Text = resources.GetString("labelX9.Text");
            // 
            // m_btxDelEnds
            // 
            this.m_btxDelEnds.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.m_btxDelEnds.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btxDelEnds.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.m_btxDelEnds.Enabled = false;
            this.m_btxDelEnds.Image = global::ShareazaCleaner.Properties.Resources.delete;
            this.m_btxDelEnds.Location = new System.Drawing.Point(378, 91);
            this.m_btxDelEnds.Name = "m_btxDelEnds";
            this.m_btxDelEnds.Size = new System.Drawing.Size(34, 26);
            this.m_btxDelEnds.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.m_btxDelEnds.TabIndex = 3;
            this.m_btxDelEnds.Tooltip = "<b>Delete</b> the Selected Expressions";
            this.m_btxDelEnds.Click += new System.EventHandler(this.m_btxDelEnds_Click);
            // 
            // m_lvxEnds
            // 
            this.m_lvxEnds.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lvxEnds.BackgroundImage = global::ShareazaCleaner.Properties.Resources.BGgradientLtBlueToWhiteFadeout_100x50;
            // 
            // 
            // 
            this.m_lvxEnds.Border.Class = "ListViewBorder";
            this.m_lvxEnds.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.m_lvxEnds.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3});
            this.m_lvxEnds.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lvxEnds.FullRowSelect = true;
            listViewGroup5.Header = "Simple Values";
            listViewGroup5.Name = "m_lvgSimpleValues";
            listViewGroup6.Header = "Regex Values";
            listViewGroup6.Name = "m_lvgRegexValues";
            this.m_lvxEnds.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup5,
            listViewGroup6});
            this.m_lvxEnds.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.m_lvxEnds.Location = new System.Drawing.Point(58, 64);
            this.m_lvxEnds.Name = "m_lvxEnds";
            this.m_lvxEnds.ShowGroups = false;
            this.m_lvxEnds.Size = new System.Drawing.Size(320, 194);
            this.m_lvxEnds.TabIndex = 1;
            this.m_lvxEnds.UseCompatibleStateImageBehavior = false;
            this.m_lvxEnds.View = System.Windows.Forms.View.Details;
            this.m_lvxEnds.SelectedIndexChanged += new System.EventHandler(this.m_lvxEnds_SelectedIndexChanged);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Ends With";
            this.columnHeader3.Width = 300;
            // 
            // m_btxAddEnds
            // 
            this.m_btxAddEnds.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.m_btxAddEnds.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btxAddEnds.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.m_btxAddEnds.Image = global::ShareazaCleaner.Properties.Resources.add;
            this.m_btxAddEnds.Location = new System.Drawing.Point(378, 64);
            this.m_btxAddEnds.Name = "m_btxAddEnds";
            this.m_btxAddEnds.Size = new System.Drawing.Size(34, 26);
            this.m_btxAddEnds.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.m_btxAddEnds.TabIndex = 2;
            this.m_btxAddEnds.Tooltip = "<b>Add</b> a new Expression";
            this.m_btxAddEnds.Click += new System.EventHandler(this.m_btxAddEnds_Click);
            // 
            // m_wpSettings
            // 
            this.m_wpSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_wpSettings.Controls.Add(this.labelX12);
            this.m_wpSettings.Controls.Add(this.m_iiAutoCleanMinutes);
            this.m_wpSettings.Controls.Add(this.labelX11);
            this.m_wpSettings.Controls.Add(this.labelX10);
            this.m_wpSettings.Controls.Add(this.m_cbxShowAlerts);
            this.m_wpSettings.Controls.Add(this.m_cbxCleanFilter);
            this.m_wpSettings.Controls.Add(this.m_cbxCleanSearch);
            this.m_wpSettings.Controls.Add(this.m_cbxCleanRFL);
            this.m_wpSettings.Location = new System.Drawing.Point(7, 72);
            this.m_wpSettings.Name = "m_wpSettings";
            this.m_wpSettings.PageDescription = "Application Settings";
            this.m_wpSettings.PageTitle = "Configuration";
            this.m_wpSettings.Size = new System.Drawing.Size(469, 258);
            // 
            // 
            // 
            this.m_wpSettings.Style.Class = "";
            this.m_wpSettings.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.m_wpSettings.StyleMouseDown.Class = "";
            this.m_wpSettings.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.m_wpSettings.StyleMouseOver.Class = "";
            this.m_wpSettings.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.m_wpSettings.TabIndex = 0;
            this.m_wpSettings.Click += new System.EventHandler(this.m_wpSettings_Click);
            // 
            // labelX12
            // 
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(58, 64);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(193, 21);
            this.labelX12.TabIndex = 1;
            this.labelX12.Text = "<div>Perform Automatic Cleaning every</div>";
            // 
            // m_iiAutoCleanMinutes
            // 
            // 
            // 
            // 
            this.m_iiAutoCleanMinutes.BackgroundStyle.Class = "DateTimeInputBackground";
            this.m_iiAutoCleanMinutes.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.m_iiAutoCleanMinutes.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.m_iiAutoCleanMinutes.Location = new System.Drawing.Point(257, 65);
            this.m_iiAutoCleanMinutes.MaxValue = 900;
            this.m_iiAutoCleanMinutes.MinValue = 5;
            this.m_iiAutoCleanMinutes.Name = "m_iiAutoCleanMinutes";
            this.m_iiAutoCleanMinutes.ShowUpDown = true;
            this.m_iiAutoCleanMinutes.Size = new System.Drawing.Size(46, 20);
            this.m_iiAutoCleanMinutes.TabIndex = 2;
            this.m_iiAutoCleanMinutes.Value = 30;
            // 
            // labelX11
            // 
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(309, 64);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(44, 23);
            this.labelX11.TabIndex = 3;
            this.labelX11.Text = "Minutes";
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(58, 0);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(354, 56);
            this.labelX10.TabIndex = 0;
            this.labelX10.Text = "<div align=\"center\">Specify what things will be cleaned and how often they shoul" +
                "d be cleaned using the options below.  Sensible defaults<br/> are already set f" +
                "or you.</div>";
            // 
            // m_cbxShowAlerts
            // 
            this.m_cbxShowAlerts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_cbxShowAlerts.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.m_cbxShowAlerts.BackgroundStyle.Class = "";
            this.m_cbxShowAlerts.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.m_cbxShowAlerts.Checked = true;
            this.m_cbxShowAlerts.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m_cbxShowAlerts.CheckValue = "Y";
            this.m_cbxShowAlerts.Location = new System.Drawing.Point(58, 178);
            this.m_cbxShowAlerts.Name = "m_cbxShowAlerts";
            this.m_cbxShowAlerts.Size = new System.Drawing.Size(354, 23);
            this.m_cbxShowAlerts.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.m_cbxShowAlerts.TabIndex = 7;
            this.m_cbxShowAlerts.Text = "Show Alerts For Automatic Cleaning Operations";
            // 
            // m_cbxCleanFilter
            // 
            this.m_cbxCleanFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_cbxCleanFilter.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.m_cbxCleanFilter.BackgroundStyle.Class = "";
            this.m_cbxCleanFilter.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.m_cbxCleanFilter.Checked = true;
            this.m_cbxCleanFilter.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m_cbxCleanFilter.CheckValue = "Y";
            this.m_cbxCleanFilter.Location = new System.Drawing.Point(58, 91);
            this.m_cbxCleanFilter.Name = "m_cbxCleanFilter";
            this.m_cbxCleanFilter.Size = new System.Drawing.Size(354, 23);
            this.m_cbxCleanFilter.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.m_cbxCleanFilter.TabIndex = 4;
            this.m_cbxCleanFilter.Text = "Clean &Filter History";
            // 
            // m_cbxCleanSearch
            // 
            this.m_cbxCleanSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_cbxCleanSearch.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.m_cbxCleanSearch.BackgroundStyle.Class = "";
            this.m_cbxCleanSearch.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.m_cbxCleanSearch.Checked = true;
            this.m_cbxCleanSearch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m_cbxCleanSearch.CheckValue = "Y";
            this.m_cbxCleanSearch.Location = new System.Drawing.Point(58, 120);
            this.m_cbxCleanSearch.Name = "m_cbxCleanSearch";
            this.m_cbxCleanSearch.Size = new System.Drawing.Size(354, 23);
            this.m_cbxCleanSearch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.m_cbxCleanSearch.TabIndex = 5;
            this.m_cbxCleanSearch.Text = "Clean &Search History";
            // 
            // m_cbxCleanRFL
            // 
            this.m_cbxCleanRFL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_cbxCleanRFL.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.m_cbxCleanRFL.BackgroundStyle.Class = "";
            this.m_cbxCleanRFL.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.m_cbxCleanRFL.Checked = true;
            this.m_cbxCleanRFL.CheckState = System.Windows.Forms.CheckState.Checked;
            this.m_cbxCleanRFL.CheckValue = "Y";
            this.m_cbxCleanRFL.Location = new System.Drawing.Point(58, 149);
            this.m_cbxCleanRFL.Name = "m_cbxCleanRFL";
            this.m_cbxCleanRFL.Size = new System.Drawing.Size(354, 23);
            this.m_cbxCleanRFL.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.m_cbxCleanRFL.TabIndex = 6;
            this.m_cbxCleanRFL.Text = "Clear Recent File &List";
            // 
            // m_wpFinish
            // 
            this.m_wpFinish.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_wpFinish.AntiAlias = false;
            this.m_wpFinish.Controls.Add(this.labelX1);
            this.m_wpFinish.Controls.Add(this.labelX5);
            this.m_wpFinish.Controls.Add(this.labelX6);
            this.m_wpFinish.Controls.Add(this.reflectionLabel2);
            this.m_wpFinish.InteriorPage = false;
            this.m_wpFinish.Location = new System.Drawing.Point(0, 0);
            this.m_wpFinish.Name = "m_wpFinish";
            this.m_wpFinish.Size = new System.Drawing.Size(483, 342);
            // 
            // 
            // 
            this.m_wpFinish.Style.BackColor = System.Drawing.Color.White;
            this.m_wpFinish.Style.Class = "";
            this.m_wpFinish.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.m_wpFinish.StyleMouseDown.Class = "";
            this.m_wpFinish.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.m_wpFinish.StyleMouseOver.Class = "";
            this.m_wpFinish.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.m_wpFinish.TabIndex = 11;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(12, 282);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(459, 47);
            this.labelX1.TabIndex = 3;
            this.labelX1.Text = "<div align=\"center\">Click <b>[Finish]</b> to complete the wizard, <b>[Back]</b> to" +
                " go back and make changes, <br/>or <b>[Cancel]</b> to cancel the wizard.</div>";
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(12, 143);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(459, 133);
            this.labelX5.TabIndex = 2;
            this.labelX5.Text = resources.GetString("labelX5.Text");
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(12, 65);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(459, 72);
            this.labelX6.TabIndex = 1;
            this.labelX6.Text = "<div align=\"center\"><font size=\"18\">You have completed the <b>Shareaza Cleaner</" +
                "b> Setup Wizard.</font></div>";
            // 
            // reflectionLabel2
            // 
            this.reflectionLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.reflectionLabel2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.reflectionLabel2.BackgroundStyle.Class = "";
            this.reflectionLabel2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.reflectionLabel2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reflectionLabel2.Location = new System.Drawing.Point(12, 12);
            this.reflectionLabel2.Name = "reflectionLabel2";
            this.reflectionLabel2.Size = new System.Drawing.Size(459, 47);
            this.reflectionLabel2.TabIndex = 0;
            this.reflectionLabel2.Text = "<div align=\"center\"><b><font size=\"+6\"><i>Shareaza</i><font color=\"#B02B2C\"> Cleaner</font></font></b></div>";
            // 
            // FirstTimeWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(483, 388);
            this.Controls.Add(this.wizard1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FirstTimeWizard";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Shareaza Cleaner Setup Wizard";
            this.wizard1.ResumeLayout(false);
            this.m_wpWelcome.ResumeLayout(false);
            this.m_wpSubstring.ResumeLayout(false);
            this.m_wpStartsWith.ResumeLayout(false);
            this.m_wpEndsWith.ResumeLayout(false);
            this.m_wpSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_iiAutoCleanMinutes)).EndInit();
            this.m_wpFinish.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

        private DevComponents.DotNetBar.Wizard wizard1;
        private DevComponents.DotNetBar.WizardPage m_wpWelcome;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.WizardPage m_wpSubstring;
        private DevComponents.DotNetBar.WizardPage m_wpStartsWith;
        private DevComponents.DotNetBar.WizardPage m_wpEndsWith;
        private DevComponents.DotNetBar.WizardPage m_wpFinish;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel2;
        private DevComponents.DotNetBar.WizardPage m_wpSettings;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.ButtonX m_btxDelSubstring;
        private DevComponents.DotNetBar.Controls.ListViewEx m_lvxSubstrings;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private DevComponents.DotNetBar.ButtonX m_btxAddSubstring;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.ButtonX m_btxDelStarts;
        private DevComponents.DotNetBar.Controls.ListViewEx m_lvxStarts;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private DevComponents.DotNetBar.ButtonX m_btxAddStarts;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.ButtonX m_btxDelEnds;
        private DevComponents.DotNetBar.Controls.ListViewEx m_lvxEnds;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private DevComponents.DotNetBar.ButtonX m_btxAddEnds;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.CheckBoxX m_cbxShowAlerts;
        private DevComponents.DotNetBar.Controls.CheckBoxX m_cbxCleanFilter;
        private DevComponents.DotNetBar.Controls.CheckBoxX m_cbxCleanSearch;
        private DevComponents.DotNetBar.Controls.CheckBoxX m_cbxCleanRFL;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.Editors.IntegerInput m_iiAutoCleanMinutes;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.ButtonX m_btxAddSubstringFromRegistry;
        private DevComponents.DotNetBar.ButtonX m_btxAddStartsFromRegistry;
        private DevComponents.DotNetBar.ButtonX m_btxAddEndsFromRegistry;
	}
}
