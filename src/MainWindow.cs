using System;
using System.Drawing;
using System.Windows.Forms;
using Setup;

/// <summary>
/// The borderless main window: holds the three pages, shows one at a time, and is the host they
/// call.
/// </summary>
public sealed class MainWindow : Form, IPanelHost
{
    private OptionsPanel optionsPanel;
    private ItemManagerPanel itemManagerPanel;
    private StartupManagerControl startupManagerControl;
    private LinkIconPanel linkIconPanel;
    private ContextMenuStrip contextMenu;
    private Point dragCursorStart;
    private Point dragWindowStart;

    public MainWindow()
    {
        InitializeComponent();
        ShowPage(PageKind.DeleteBackUpAll);
    }

    private void InitializeComponent()
    {
        optionsPanel = new OptionsPanel();
        itemManagerPanel = new ItemManagerPanel();
        startupManagerControl = new StartupManagerControl();
        linkIconPanel = new LinkIconPanel();
        contextMenu = new ContextMenuStrip();
        SuspendLayout();
        contextMenu.Items.Add("Options", null, delegate { ShowPage(PageKind.DeleteBackUpAll); });
        contextMenu.Items.Add("Backup times", null, delegate { ShowPage(PageKind.ViewBackUp); });
        contextMenu.Items.Add("Startup programs", null, delegate { ShowPage(PageKind.DeleteBackUp); });
        optionsPanel.SetActionHandler(this);
        itemManagerPanel.SetHost(this);
        startupManagerControl.SetController(this);
        linkIconPanel.SetTarget(this);
        linkIconPanel.Location = new Point(12, 536);
        foreach (Control page in new Control[] { optionsPanel, itemManagerPanel, startupManagerControl })
        {
            page.Location = Point.Empty;
            page.MouseMove += new MouseEventHandler(Page_MouseMove);
            Controls.Add(page);
        }
        Controls.Add(linkIconPanel);
        linkIconPanel.BringToFront();
        // The pages are laid out at 800x567 and scale with the system font; the window fits them.
        ClientSize = optionsPanel.Size;
        FormBorderStyle = FormBorderStyle.None;
        StartPosition = FormStartPosition.CenterScreen;
        Text = LabelSetup.LabelName;
        ResumeLayout(false);
    }

    public ContextMenuStrip backContextMenu
    {
        get { return contextMenu; }
    }

    public void HandleMouseDown(MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Left)
        {
            dragCursorStart = Cursor.Position;
            dragWindowStart = Location;
        }
    }

    /// <summary>
    /// A page gets the moves of a left drag that began on its free area, where HandleMouseDown
    /// took the start.
    /// </summary>
    private void Page_MouseMove(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Left)
        {
            Point cursor = Cursor.Position;
            Location = new Point(dragWindowStart.X + cursor.X - dragCursorStart.X, dragWindowStart.Y + cursor.Y - dragCursorStart.Y);
        }
    }

    public void HandleMouseClick(MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Right)
        {
            contextMenu.Show(Cursor.Position);
        }
    }

    /// <summary>
    /// DeleteBackUpAll is the options page, ViewBackUp the backup-times page and DeleteBackUp the
    /// startup manager; the page shown is filled anew.
    /// </summary>
    public void ShowPage(PageKind page)
    {
        optionsPanel.Visible = page == PageKind.DeleteBackUpAll;
        itemManagerPanel.Visible = page == PageKind.ViewBackUp;
        startupManagerControl.Visible = page == PageKind.DeleteBackUp;
        switch (page)
        {
            case PageKind.DeleteBackUpAll:
                optionsPanel.LoadSettings();
                break;
            case PageKind.ViewBackUp:
                itemManagerPanel.RefreshState();
                break;
            case PageKind.DeleteBackUp:
                startupManagerControl.RefreshEntries();
                break;
        }
    }

    public void SetOpen(bool open)
    {
        if (!open)
        {
            Close();
        }
    }
}
