using System;
namespace ShareazaCleaner {
    using System.Windows.Forms;

    partial class GetStringDlg: Form {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            labelX1 = new global::DevComponents.DotNetBar.LabelX();
            textBoxX1 = new global::DevComponents.DotNetBar.Controls.TextBoxX();
            labelX2 = new global::DevComponents.DotNetBar.LabelX();
            buttonX2 = new global::DevComponents.DotNetBar.ButtonX();
            buttonX1 = new global::DevComponents.DotNetBar.ButtonX();
            labelX3 = new global::DevComponents.DotNetBar.LabelX();
            SuspendLayout();
            // 
            // labelX1
            // 
            labelX1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            labelX1.BackgroundStyle.Class = "";
            labelX1.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            labelX1.Location = new System.Drawing.Point(12, 12);
            labelX1.Name = "labelX1";
            labelX1.Size = new System.Drawing.Size(278, 54);
            labelX1.TabIndex = 0;
            labelX1.Text = "<div align=\"center\">Please specify the expression that will be added.  Enter alpha" +
                "betic and numerical characters only.  Other characters will be removed.</div>";
            // 
            // textBoxX1
            // 
            // 
            // 
            // 
            textBoxX1.Border.Class = "TextBoxBorder";
            textBoxX1.Border.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            textBoxX1.Font = new System.Drawing.Font("Verdana", 8.25F);
            textBoxX1.Location = new System.Drawing.Point(93, 72);
            textBoxX1.Name = "textBoxX1";
            textBoxX1.Size = new System.Drawing.Size(187, 21);
            textBoxX1.TabIndex = 2;
            // 
            // labelX2
            // 
            labelX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            labelX2.BackgroundStyle.Class = "";
            labelX2.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            labelX2.Location = new System.Drawing.Point(12, 69);
            labelX2.Name = "labelX2";
            labelX2.Size = new System.Drawing.Size(75, 23);
            labelX2.TabIndex = 1;
            labelX2.Text = "&Expression:";
            // 
            // buttonX2
            // 
            buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonX2.Anchor = AnchorStyles.Bottom;
            buttonX2.ColorTable = global::DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            buttonX2.DialogResult = DialogResult.Cancel;
            buttonX2.Location = new System.Drawing.Point(154, 136);
            buttonX2.Name = "buttonX2";
            buttonX2.Size = new System.Drawing.Size(75, 34);
            buttonX2.Style = global::DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            buttonX2.TabIndex = 4;
            buttonX2.Text = "Cancel";
            // 
            // buttonX1
            // 
            buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonX1.Anchor = AnchorStyles.Bottom;
            buttonX1.ColorTable = global::DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            buttonX1.DialogResult = DialogResult.OK;
            buttonX1.Location = new System.Drawing.Point(64, 136);
            buttonX1.Name = "buttonX1";
            buttonX1.Size = new System.Drawing.Size(75, 34);
            buttonX1.Style = global::DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            buttonX1.TabIndex = 3;
            buttonX1.Text = "OK";
            buttonX1.Click += new EventHandler(buttonX1_Click);
            // 
            // labelX3
            // 
            labelX3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            labelX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            labelX3.BackgroundStyle.Class = "";
            labelX3.BackgroundStyle.CornerType = global::DevComponents.DotNetBar.eCornerType.Square;
            labelX3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            labelX3.ForeColor = System.Drawing.Color.DarkGreen;
            labelX3.Image = global::ShareazaCleaner.Properties.Resources.information;
            labelX3.Location = new System.Drawing.Point(9, 98);
            labelX3.Name = "labelX3";
            labelX3.Size = new System.Drawing.Size(281, 32);
            labelX3.TabIndex = 7;
            labelX3.Text = "<div>If you need to configure more complex expressions, you can do that after comp" +
                "leting the wizard.</div>";
            // 
            // GetStringDlg
            // 
            AcceptButton = buttonX1;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            BackgroundImage = global::ShareazaCleaner.Properties.Resources.BGgradientLtBlueToWhite_100x50;
            BackgroundImageLayout = ImageLayout.Stretch;
            CancelButton = buttonX2;
            ClientSize = new System.Drawing.Size(292, 182);
            Controls.Add(labelX3);
            Controls.Add(buttonX2);
            Controls.Add(buttonX1);
            Controls.Add(labelX2);
            Controls.Add(textBoxX1);
            Controls.Add(labelX1);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "GetStringDlg";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Specify Expression";
            Load += new EventHandler(GetStringDlg_Load);
            ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.LabelX labelX3;
    }
}
