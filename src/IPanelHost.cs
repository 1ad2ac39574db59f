using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// What the pages ask of the window that holds them.
/// </summary>
public interface IPanelHost
{
    /// <summary>
    /// The left button on a page's free area starts moving the window with the mouse.
    /// </summary>
    void HandleMouseDown(MouseEventArgs e);

    /// <summary>
    /// A right click opens backContextMenu at the mouse.
    /// </summary>
    void HandleMouseClick(MouseEventArgs e);

    void ShowPage(PageKind page);

    /// <summary>
    /// The menu that the pages' back and help links open, with one item per page.
    /// </summary>
    ContextMenuStrip backContextMenu { get; }

    /// <summary>
    /// False closes the window.
    /// </summary>
    void SetOpen(bool open);
}

public enum PageKind
{
    DeleteBackUp,
    ViewBackUp,
    DeleteBackUpAll
}

public static class ContextMenuStripExtensions
{
    /// <summary>
    /// Opens the menu just below the link that asked for it.
    /// </summary>
    public static void Show(this ContextMenuStrip menu, Control source)
    {
        menu.Show(source, new Point(0, source.Height));
    }
}
