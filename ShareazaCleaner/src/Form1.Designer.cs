namespace ShareazaCleaner
{
	partial class Form1
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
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
            this.components = new System.ComponentModel.Container();
            this.reflectionLabel1 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.m_lblStatus = new DevComponents.DotNetBar.LabelX();
            this.m_lvxHistory = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.m_btxCleanNow = new DevComponents.DotNetBar.ButtonX();
            this.m_btxWizard = new DevComponents.DotNetBar.ButtonX();
            this.m_tmrAutoClean = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // reflectionLabel1
            // 
            this.reflectionLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.reflectionLabel1.BackColor = System.Drawing.Color.Transparent;
            this.reflectionLabel1.BackgroundStyle.Class = "";
            this.reflectionLabel1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.reflectionLabel1.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Bold);
            this.reflectionLabel1.Location = new System.Drawing.Point(12, 12);
            this.reflectionLabel1.Name = "reflectionLabel1";
            this.reflectionLabel1.Size = new System.Drawing.Size(459, 32);
            this.reflectionLabel1.TabIndex = 0;
            this.reflectionLabel1.Text = "<div align=\"center\"><b><i>Shareaza</i> Cleaner</b></div>";
            // 
            // m_lblStatus
            // 
            this.m_lblStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lblStatus.BackColor = System.Drawing.Color.Transparent;
            this.m_lblStatus.BackgroundStyle.Class = "";
            this.m_lblStatus.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.m_lblStatus.Location = new System.Drawing.Point(12, 50);
            this.m_lblStatus.Name = "m_lblStatus";
            this.m_lblStatus.Size = new System.Drawing.Size(459, 36);
            this.m_lblStatus.TabIndex = 1;
            // 
            // m_lvxHistory
            // 
            this.m_lvxHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_lvxHistory.Border.Class = "ListViewBorder";
            this.m_lvxHistory.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.m_lvxHistory.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.m_lvxHistory.FullRowSelect = true;
            this.m_lvxHistory.Location = new System.Drawing.Point(12, 92);
            this.m_lvxHistory.Name = "m_lvxHistory";
            this.m_lvxHistory.Size = new System.Drawing.Size(459, 210);
            this.m_lvxHistory.TabIndex = 2;
            this.m_lvxHistory.UseCompatibleStateImageBehavior = false;
            this.m_lvxHistory.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Cleaned At";
            this.columnHeader1.Width = 150;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Searches Removed";
            this.columnHeader2.Width = 110;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Filters Removed";
            this.columnHeader3.Width = 100;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Recent Files Cleared";
            this.columnHeader4.Width = 95;
            // 
            // m_btxCleanNow
            // 
            this.m_btxCleanNow.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.m_btxCleanNow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btxCleanNow.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.m_btxCleanNow.Location = new System.Drawing.Point(371, 312);
            this.m_btxCleanNow.Name = "m_btxCleanNow";
            this.m_btxCleanNow.Size = new System.Drawing.Size(100, 34);
            this.m_btxCleanNow.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.m_btxCleanNow.TabIndex = 3;
            this.m_btxCleanNow.Text = "<b>Clean Now</b>";
            this.m_btxCleanNow.Tooltip = "Clean the searches, filters and recent file list <b>now</b>";
            this.m_btxCleanNow.Click += new System.EventHandler(this.m_btxCleanNow_Click);
            // 
            // m_btxWizard
            // 
            this.m_btxWizard.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.m_btxWizard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.m_btxWizard.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.m_btxWizard.Image = global::ShareazaCleaner.Properties.Resources.cog_add;
            this.m_btxWizard.Location = new System.Drawing.Point(12, 312);
            this.m_btxWizard.Name = "m_btxWizard";
            this.m_btxWizard.Size = new System.Drawing.Size(120, 34);
            this.m_btxWizard.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.m_btxWizard.TabIndex = 4;
            this.m_btxWizard.Text = "Setup Wizard";
            this.m_btxWizard.Tooltip = "Run the <b>Setup Wizard</b> again";
            this.m_btxWizard.Click += new System.EventHandler(this.m_btxWizard_Click);
            // 
            // m_tmrAutoClean
            // 
            this.m_tmrAutoClean.Tick += new System.EventHandler(this.m_tmrAutoClean_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::ShareazaCleaner.Properties.Resources.BGgradientLtBlueToWhite_100x50;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(483, 358);
            this.Controls.Add(this.m_btxWizard);
            this.Controls.Add(this.m_btxCleanNow);
            this.Controls.Add(this.m_lvxHistory);
            this.Controls.Add(this.m_lblStatus);
            this.Controls.Add(this.reflectionLabel1);
            this.MinimumSize = new System.Drawing.Size(400, 300);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Shareaza Cleaner";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);

		}

		#endregion

        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel1;
        private DevComponents.DotNetBar.LabelX m_lblStatus;
        private DevComponents.DotNetBar.Controls.ListViewEx m_lvxHistory;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private DevComponents.DotNetBar.ButtonX m_btxCleanNow;
        private DevComponents.DotNetBar.ButtonX m_btxWizard;
        private System.Windows.Forms.Timer m_tmrAutoClean;
	}
}
