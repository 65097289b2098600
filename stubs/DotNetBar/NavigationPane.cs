// Stand-in for the commercial DotNetBar control suite: a navigation pane that shows one panel at a
// time, a button for each item, and the shown item's text in its title.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class BaseItem : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
    }

    public class ButtonItem : BaseItem
    {
        public bool Checked { get; set; }
        public Image Image { get; set; }
        public Size ImageFixedSize { get; set; }
        public string OptionGroup { get; set; }
        /// <summary>
        /// Only stored in this stub: the buttons the pane builds get no tooltip from it, whereas a
        /// real ButtonItem shows its tooltip on hover.
        /// </summary>
        public string Tooltip { get; set; }
    }

    public class ExplorerBarGroupItem : BaseItem
    {
        public ElementStyle BackStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyle { get; } = new ElementStyle();
        public ElementStyle TitleHotStyle { get; } = new ElementStyle();
        public Cursor Cursor { get; set; }
        public bool Expanded { get; set; }
        public eExplorerBarStockStyle StockStyle { get; set; }
    }

    public class SubItemsCollection : Collection<BaseItem>
    {
        public void AddRange(BaseItem[] items)
        {
            foreach (BaseItem item in items)
                Add(item);
        }
    }

    /// <summary>A panel that shows its Text.</summary>
    public class PanelEx : Panel
    {
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ItemStyle Style { get; } = new ItemStyle();

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, TextFormatFlags.VerticalCenter);
        }
    }

    public class NavigationPanePanel : Panel
    {
        /// <summary>The item whose button shows this panel.</summary>
        public ButtonItem ParentItem { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ItemStyle Style { get; } = new ItemStyle();
    }

    public class NavigationPane : Panel
    {
        private readonly FlowLayoutPanel m_buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };

        public SubItemsCollection Items { get; } = new SubItemsCollection();
        public PanelEx TitlePanel { get; } = new PanelEx();
        public int ItemPaddingTop { get; set; }
        public int ItemPaddingBottom { get; set; }
        public eDotNetBarStyle Style { get; set; }

        public NavigationPane()
        {
            Controls.Add(TitlePanel);
            Controls.Add(m_buttons);
        }

        /// <summary>Builds a button for each item once the items are known, and shows the checked one.</summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            ButtonItem shown = null;
            foreach (BaseItem item in Items)
            {
                ButtonItem buttonItem = item as ButtonItem;
                if (buttonItem == null) continue;
                Button button = new Button { Text = buttonItem.Text, Image = buttonItem.Image, AutoSize = true, TextImageRelation = TextImageRelation.ImageBeforeText };
                button.Click += (s, e) => ShowItem(buttonItem);
                m_buttons.Controls.Add(button);
                if (shown == null || buttonItem.Checked) shown = buttonItem;
            }
            // Docked first, so that the shown panel fills what is left.
            TitlePanel.SendToBack();
            m_buttons.SendToBack();
            if (shown != null) ShowItem(shown);
        }

        private void ShowItem(ButtonItem item)
        {
            foreach (Control control in Controls)
            {
                NavigationPanePanel panel = control as NavigationPanePanel;
                if (panel != null) panel.Visible = panel.ParentItem == item;
            }
            foreach (BaseItem other in Items)
            {
                ButtonItem buttonItem = other as ButtonItem;
                if (buttonItem != null) buttonItem.Checked = buttonItem == item;
            }
            TitlePanel.Text = item.Text;
        }
    }
}
