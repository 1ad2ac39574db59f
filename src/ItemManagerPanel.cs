/*
 * A settings panel that shows a list of times read from UserSettings and lets the user add, delete
 * or reset them, toggle two stored options, and switch pages. Page changes, mouse handling and the
 * back menu all go through an IPanelHost. SetHost must be called before any click or mouse event,
 * since every handler dereferences the host without a null check. RefreshState re-reads the
 * settings into the list, the checkboxes and the tab colors.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Setup;

public sealed class ItemManagerPanel : UserControl
{
    /// <summary>
    /// The texts are assigned after InitializeComponent because the controls exist only from then
    /// on, and they replace the designer's literal title texts.
    /// </summary>
    public ItemManagerPanel()
    {
        InitializeComponent();
        titleLabelBackText.Text = ResourceStrings.GetResourceText234();
        resetTimesButton.Text = ResourceStrings.GetResourceText262();
        deleteTimeButton.Text = ResourceStrings.GetResourceText263();
        addTimeButton.Text = ResourceStrings.GetResourceText260();
        titleLabel.Text = ResourceStrings.GetResourceText265();
    }

    /// <summary>
    /// Runs the default constructor first and then stacks six caller-supplied labels on the panel.
    /// A label that already has a parent is moved here by Controls.Add.
    /// </summary>
    public ItemManagerPanel(KryptonLabel label0, KryptonLabel label1, KryptonLabel label2, KryptonLabel label3, KryptonLabel label4, KryptonLabel label5) : this()
    {
        Controls.Add(label0);
        Controls.Add(label1);
        Controls.Add(label2);
        Controls.Add(label3);
        Controls.Add(label4);
        Controls.Add(label5);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemManagerPanel));
        this.timesListBox = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
        this.titleLabel = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
        this.FirstTabLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
        this.FourthTabLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
        this.ThirdTabLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
        this.SecondTabLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
        this.NoteLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
        this.performanceModeCheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
        this.deleteBackUpAfter60DayCheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
        this.backIcon = new System.Windows.Forms.PictureBox();
        this.backLabel = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
        this.deleteTimeButton = new ActionButton();
        this.addTimeButton = new ActionButton();
        this.resetTimesButton = new ActionButton();
        this.titleLabelBackText = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
        this.CaptionLabel = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(this.backIcon)).BeginInit();
        this.SuspendLayout();
        // 
        // timesListBox
        // 
        this.timesListBox.Location = new System.Drawing.Point(154, 189);
        this.timesListBox.Name = "lsrbItemViewListDetailBackUp";
        this.timesListBox.Size = new System.Drawing.Size(603, 196);
        this.timesListBox.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
        this.timesListBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
                    | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
                    | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
        this.timesListBox.TabIndex = 0;
        // 
        // titleLabel
        // 
        this.titleLabel.AutoSize = false;
        this.titleLabel.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.titleLabel.ForeColor = System.Drawing.Color.Black;
        this.titleLabel.Location = new System.Drawing.Point(148, 155);
        this.titleLabel.Name = "titleLabel";
        this.titleLabel.Size = new System.Drawing.Size(615, 30);
        this.titleLabel.StateCommon.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.titleLabel.StateCommon.TextColor = System.Drawing.Color.Black;
        this.titleLabel.Text = "What Scenarios Would You Like To Complete?";
        this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // FirstTabLabel
        // 
        this.FirstTabLabel.AutoSize = false;
        this.FirstTabLabel.Location = new System.Drawing.Point(148, 127);
        this.FirstTabLabel.Name = "deleteBackUpButton";
        this.FirstTabLabel.Size = new System.Drawing.Size(153, 25);
        this.FirstTabLabel.StateCommon.ShortText.Color1 = System.Drawing.Color.SteelBlue;
        this.FirstTabLabel.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.FirstTabLabel.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
        this.FirstTabLabel.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
        this.FirstTabLabel.TabIndex = 70;
        this.FirstTabLabel.Values.Text = ResourceStrings.GetResourceText267();
        this.FirstTabLabel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.FirstTabLabel_MouseClick);
        // 
        // FourthTabLabel
        // 
        this.FourthTabLabel.AutoSize = false;
        this.FourthTabLabel.Location = new System.Drawing.Point(610, 127);
        this.FourthTabLabel.Name = "deleteAllBackUpButton";
        this.FourthTabLabel.Size = new System.Drawing.Size(153, 25);
        this.FourthTabLabel.StateCommon.ShortText.Color1 = System.Drawing.Color.SteelBlue;
        this.FourthTabLabel.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.FourthTabLabel.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
        this.FourthTabLabel.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
        this.FourthTabLabel.TabIndex = 73;
        this.FourthTabLabel.Values.Text = ResourceStrings.GetResourceText264();
        this.FourthTabLabel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.FourthTabLabel_MouseClick);
        // 
        // ThirdTabLabel
        // 
        this.ThirdTabLabel.AutoSize = false;
        this.ThirdTabLabel.Location = new System.Drawing.Point(456, 127);
        this.ThirdTabLabel.Name = "viewBackUpButton";
        this.ThirdTabLabel.Size = new System.Drawing.Size(153, 25);
        this.ThirdTabLabel.StateCommon.ShortText.Color1 = System.Drawing.Color.SteelBlue;
        this.ThirdTabLabel.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.ThirdTabLabel.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
        this.ThirdTabLabel.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
        this.ThirdTabLabel.TabIndex = 72;
        this.ThirdTabLabel.Values.Text = ResourceStrings.GetResourceText268();
        this.ThirdTabLabel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ThirdTabLabel_MouseClick);
        // 
        // SecondTabLabel
        // 
        this.SecondTabLabel.AutoSize = false;
        this.SecondTabLabel.Location = new System.Drawing.Point(304, 127);
        this.SecondTabLabel.Name = "fromBackupLabel";
        this.SecondTabLabel.Size = new System.Drawing.Size(153, 25);
        this.SecondTabLabel.StateCommon.ShortText.Color1 = System.Drawing.Color.SteelBlue;
        this.SecondTabLabel.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.SecondTabLabel.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
        this.SecondTabLabel.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
        this.SecondTabLabel.TabIndex = 71;
        this.SecondTabLabel.Values.Text = ResourceStrings.GetResourceText237();
        // 
        // NoteLabel
        // 
        this.NoteLabel.Location = new System.Drawing.Point(317, 536);
        this.NoteLabel.Name = "maxSizeLabel";
        this.NoteLabel.Size = new System.Drawing.Size(67, 21);
        this.NoteLabel.StateCommon.ShortText.Color1 = System.Drawing.Color.White;
        this.NoteLabel.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.NoteLabel.TabIndex = 109;
        this.NoteLabel.Values.Text = ResourceStrings.GetResourceText170();
        // 
        // performanceModeCheckBox
        // 
        this.performanceModeCheckBox.Checked = true;
        this.performanceModeCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
        this.performanceModeCheckBox.Images.CheckedNormal = ((System.Drawing.Image)(resources.GetObject("performanceModeCheckBox.Images.CheckedNormal")));
        this.performanceModeCheckBox.Images.CheckedPressed = ((System.Drawing.Image)(resources.GetObject("performanceModeCheckBox.Images.CheckedPressed")));
        this.performanceModeCheckBox.Images.CheckedTracking = ((System.Drawing.Image)(resources.GetObject("performanceModeCheckBox.Images.CheckedTracking")));
        this.performanceModeCheckBox.Images.UncheckedNormal = ((System.Drawing.Image)(resources.GetObject("performanceModeCheckBox.Images.UncheckedNormal")));
        this.performanceModeCheckBox.Images.UncheckedPressed = ((System.Drawing.Image)(resources.GetObject("performanceModeCheckBox.Images.UncheckedPressed")));
        this.performanceModeCheckBox.Images.UncheckedTracking = ((System.Drawing.Image)(resources.GetObject("performanceModeCheckBox.Images.UncheckedTracking")));
        this.performanceModeCheckBox.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
        this.performanceModeCheckBox.Location = new System.Drawing.Point(153, 407);
        this.performanceModeCheckBox.Name = "performanceModeCheckBox";
        this.performanceModeCheckBox.Size = new System.Drawing.Size(206, 19);
        this.performanceModeCheckBox.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
        this.performanceModeCheckBox.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.performanceModeCheckBox.TabIndex = 110;
        this.performanceModeCheckBox.Text = ResourceStrings.GetResourceText270();
        this.performanceModeCheckBox.Values.Text = ResourceStrings.GetResourceText270();
        this.performanceModeCheckBox.CheckedChanged += new System.EventHandler(this.PerformanceModeCheckBox_CheckedChanged);
        // 
        // deleteBackUpAfter60DayCheckBox
        // 
        this.deleteBackUpAfter60DayCheckBox.Images.CheckedNormal = ((System.Drawing.Image)(resources.GetObject("deleteBackUpAfter60DayCheckBox.Images.CheckedNormal")));
        this.deleteBackUpAfter60DayCheckBox.Images.CheckedPressed = ((System.Drawing.Image)(resources.GetObject("deleteBackUpAfter60DayCheckBox.Images.CheckedPressed")));
        this.deleteBackUpAfter60DayCheckBox.Images.CheckedTracking = ((System.Drawing.Image)(resources.GetObject("deleteBackUpAfter60DayCheckBox.Images.CheckedTracking")));
        this.deleteBackUpAfter60DayCheckBox.Images.UncheckedNormal = ((System.Drawing.Image)(resources.GetObject("deleteBackUpAfter60DayCheckBox.Images.UncheckedNormal")));
        this.deleteBackUpAfter60DayCheckBox.Images.UncheckedPressed = ((System.Drawing.Image)(resources.GetObject("deleteBackUpAfter60DayCheckBox.Images.UncheckedPressed")));
        this.deleteBackUpAfter60DayCheckBox.Images.UncheckedTracking = ((System.Drawing.Image)(resources.GetObject("deleteBackUpAfter60DayCheckBox.Images.UncheckedTracking")));
        this.deleteBackUpAfter60DayCheckBox.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
        this.deleteBackUpAfter60DayCheckBox.Location = new System.Drawing.Point(153, 433);
        this.deleteBackUpAfter60DayCheckBox.Name = "deleteBackUpAfter60DayCheckBox";
        this.deleteBackUpAfter60DayCheckBox.Size = new System.Drawing.Size(254, 19);
        this.deleteBackUpAfter60DayCheckBox.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
        this.deleteBackUpAfter60DayCheckBox.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.deleteBackUpAfter60DayCheckBox.TabIndex = 111;
        this.deleteBackUpAfter60DayCheckBox.Text = ResourceStrings.GetResourceText269();
        this.deleteBackUpAfter60DayCheckBox.Values.Text = ResourceStrings.GetResourceText269();
        this.deleteBackUpAfter60DayCheckBox.CheckedChanged += new System.EventHandler(this.DeleteBackUpAfter60DayCheckBox_CheckedChanged);
        // 
        // backIcon
        // 
        this.backIcon.BackColor = System.Drawing.Color.Transparent;
        this.backIcon.Image = ImageResources.GetBackIcon();
        this.backIcon.Location = new System.Drawing.Point(550, 538);
        this.backIcon.Margin = new System.Windows.Forms.Padding(0);
        this.backIcon.Name = "backIcon";
        this.backIcon.Size = new System.Drawing.Size(16, 16);
        this.backIcon.TabIndex = 122;
        this.backIcon.TabStop = false;
        // 
        // backLabel
        // 
        this.backLabel.Location = new System.Drawing.Point(569, 536);
        this.backLabel.Name = "backLabel";
        this.backLabel.OverrideFocus.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
        this.backLabel.OverrideNotVisited.ShortText.Color1 = System.Drawing.Color.White;
        this.backLabel.OverridePressed.ShortText.Color1 = System.Drawing.Color.White;
        this.backLabel.OverrideVisited.ShortText.Color1 = System.Drawing.Color.White;
        this.backLabel.Size = new System.Drawing.Size(36, 20);
        this.backLabel.StateCommon.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
        this.backLabel.StateCommon.ShortText.Color1 = System.Drawing.Color.White;
        this.backLabel.StateCommon.ShortText.Color2 = System.Drawing.Color.White;
        this.backLabel.TabIndex = 121;
        this.backLabel.Values.Text = ResourceStrings.GetResourceText021();
        this.backLabel.LinkClicked += new System.EventHandler(this.BackLabel_LinkClicked);
        // 
        // deleteTimeButton
        // 
        this.deleteTimeButton.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.deleteTimeButton.Location = new System.Drawing.Point(625, 470);
        this.deleteTimeButton.Name = "noBackButtonBackUp";
        this.deleteTimeButton.Size = new System.Drawing.Size(136, 31);
        this.deleteTimeButton.TabIndex = 125;
        this.deleteTimeButton.SetForeColor(System.Drawing.Color.White);
        this.deleteTimeButton.AddClickHandler(new System.EventHandler(this.DeleteTimeButton_Click));
        // 
        // addTimeButton
        // 
        this.addTimeButton.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.addTimeButton.Location = new System.Drawing.Point(470, 470);
        this.addTimeButton.Name = "yesBackButtonBackUp";
        this.addTimeButton.Size = new System.Drawing.Size(136, 31);
        this.addTimeButton.TabIndex = 124;
        this.addTimeButton.SetForeColor(System.Drawing.Color.White);
        this.addTimeButton.AddClickHandler(new System.EventHandler(this.AddTimeButton_Click));
        // 
        // resetTimesButton
        // 
        this.resetTimesButton.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.resetTimesButton.Location = new System.Drawing.Point(148, 470);
        this.resetTimesButton.Name = "selectedBackBackUp";
        this.resetTimesButton.Size = new System.Drawing.Size(136, 31);
        this.resetTimesButton.TabIndex = 123;
        this.resetTimesButton.SetForeColor(System.Drawing.Color.White);
        this.resetTimesButton.AddClickHandler(new System.EventHandler(this.ResetTimesButton_Click));
        // 
        // titleLabelBackText
        // 
        this.titleLabelBackText.Location = new System.Drawing.Point(144, 87);
        this.titleLabelBackText.Name = "titleLabelBackText";
        this.titleLabelBackText.Size = new System.Drawing.Size(92, 32);
        this.titleLabelBackText.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
        this.titleLabelBackText.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.titleLabelBackText.TabIndex = 126;
        this.titleLabelBackText.Values.Text = "Backup";
        // 
        // CaptionLabel
        // 
        this.CaptionLabel.BackColor = System.Drawing.Color.Transparent;
        this.CaptionLabel.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.CaptionLabel.ForeColor = System.Drawing.Color.Black;
        this.CaptionLabel.Location = new System.Drawing.Point(525, 42);
        this.CaptionLabel.Name = "mouseCheckerLabel";
        this.CaptionLabel.Size = new System.Drawing.Size(180, 25);
        this.CaptionLabel.TabIndex = 136;
        this.CaptionLabel.TabStop = true;
        this.CaptionLabel.Text = "Mousechecker";
        this.CaptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // ItemManagerPanel
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackgroundImage = ImageResources.GetPanelBackground();
        this.Controls.Add(this.CaptionLabel);
        this.Controls.Add(this.titleLabelBackText);
        this.Controls.Add(this.deleteTimeButton);
        this.Controls.Add(this.addTimeButton);
        this.Controls.Add(this.resetTimesButton);
        this.Controls.Add(this.backIcon);
        this.Controls.Add(this.backLabel);
        this.Controls.Add(this.deleteBackUpAfter60DayCheckBox);
        this.Controls.Add(this.performanceModeCheckBox);
        this.Controls.Add(this.NoteLabel);
        this.Controls.Add(this.FourthTabLabel);
        this.Controls.Add(this.ThirdTabLabel);
        this.Controls.Add(this.SecondTabLabel);
        this.Controls.Add(this.FirstTabLabel);
        this.Controls.Add(this.titleLabel);
        this.Controls.Add(this.timesListBox);
        this.DoubleBuffered = true;
        this.Name = "ItemManagerPanel";
        this.Size = new System.Drawing.Size(800, 567);
        this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ItemManagerPanel_MouseClick);
        this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ItemManagerPanel_MouseDown);
        ((System.ComponentModel.ISupportInitialize)(this.backIcon)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
    private IContainer components;

    private KryptonListBox timesListBox;

    private KryptonWrapLabel titleLabel;

    public KryptonLabel FirstTabLabel;

    public KryptonLabel FourthTabLabel;

    public KryptonLabel ThirdTabLabel;

    public KryptonLabel SecondTabLabel;

    private KryptonCheckBox performanceModeCheckBox;

    private KryptonCheckBox deleteBackUpAfter60DayCheckBox;

    public KryptonLabel NoteLabel;

    private PictureBox backIcon;

    private KryptonLinkLabel backLabel;

    private ActionButton deleteTimeButton;

    private ActionButton addTimeButton;

    private ActionButton resetTimesButton;

    private KryptonLabel titleLabelBackText;

    public Label CaptionLabel;
    /// <summary>
    /// Null until SetHost is called.
    /// </summary>
    private IPanelHost host;

    private IPanelHost GetHost()
    {
        return host;
    }

    public void SetHost(IPanelHost panelHost)
    {
        host = panelHost;
    }

    private void ItemManagerPanel_MouseDown(object sender, MouseEventArgs e)
    {
        GetHost().HandleMouseDown(e);
    }

    private void ItemManagerPanel_MouseClick(object sender, MouseEventArgs e)
    {
        // Only left clicks in the tab row, y 127 to 151, count here: inside the tab
        // labels placed at y 127 with height 25. Any other click goes to the host.
        if (e.Button == MouseButtons.Left && e.Y >= 127 && e.Y < 152)
        {
            // For example, a left click at (200, 140) shows DeleteBackUp. The bounds are exclusive
            // and the ranges don't overlap, so x = 303 or 304 matches nothing and at most one page
            // is shown.
            if (e.X > 151 && e.X < 303)
            {
                GetHost().ShowPage(PageKind.DeleteBackUp);
            }
            if (e.X > 304 && e.X < 457)
            {
                GetHost().ShowPage(PageKind.ViewBackUp);
                return;
            }
            if (e.X > 609 && e.X < 763)
            {
                GetHost().ShowPage(PageKind.DeleteBackUpAll);
            }
        }
        else
        {
            GetHost().HandleMouseClick(e);
        }
    }

    /// <summary>
    /// Setting Checked raises CheckedChanged when the value differs, which writes the same value
    /// back to UserSettings. The gold color marks the second tab as the current one.
    /// </summary>
    public void RefreshState()
    {
        LoadTimesToClean();
        deleteBackUpAfter60DayCheckBox.Checked = UserSettings.GetDeleteBackUpAfter60Day();
        performanceModeCheckBox.Checked = UserSettings.GetPerformanceMode();
        FirstTabLabel.StateCommon.ShortText.Color1 = Color.White;
        SecondTabLabel.StateCommon.ShortText.Color1 = Color.Gold;
        ThirdTabLabel.StateCommon.ShortText.Color1 = Color.White;
        FourthTabLabel.StateCommon.ShortText.Color1 = Color.White;
    }

    private void LoadTimesToClean()
    {
        // Clearing first keeps repeated refreshes from duplicating rows.
        timesListBox.Items.Clear();
        string timesToClean = UserSettings.GetTimesToClean();
        // RemoveEmptyEntries means adjacent or trailing separators add no blank rows, and an empty
        // setting gives an empty list.
        string[] times = timesToClean.Split(new string[] { UserSettings.GetTimeSplit() }, StringSplitOptions.RemoveEmptyEntries);
        foreach (string time in times)
        {
            KryptonListItem item = new KryptonListItem(time);
            timesListBox.Items.Add(item);
        }
    }

    private void AddTimeButton_Click(object sender, EventArgs e)
    {
        // The dialog is modal, and the list is refreshed once it closes, whatever its result.
        using (AddItemDialog dialog = new AddItemDialog())
        {
            dialog.ShowDialog();
        }
        RefreshState();
    }

    private void DeleteTimeButton_Click(object sender, EventArgs e)
    {
        // An empty list returns silently. A list with no selection warns instead.
        if (timesListBox.Items.Count == 0)
            return;

        if (timesListBox.SelectedItems.Count == 0)
        {
            KryptonMessageBox.Show("Please choose a time to delete.", LabelSetup.LabelName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return;
        }
        DialogResult dialogResult = KryptonMessageBox.Show("Do you want to delete the chosen time?", LabelSetup.LabelName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        if (dialogResult != DialogResult.Yes)
            return;

        // The time is removed by the selected item's displayed text, and the list is then rebuilt
        // from the settings.
        UserSettings.RemoveTimeInList((timesListBox.SelectedItem as KryptonListItem).ShortText);
        RefreshState();
    }

    private void ResetTimesButton_Click(object sender, EventArgs e)
    {
        // Only the list is reloaded here. The checkboxes and tab colors are left as they are.
        UserSettings.ResetTimesToClean();
        LoadTimesToClean();
    }

    private void FourthTabLabel_MouseClick(object sender, MouseEventArgs e)
    {
        GetHost().ShowPage(PageKind.DeleteBackUp);
    }

    private void ThirdTabLabel_MouseClick(object sender, MouseEventArgs e)
    {
        GetHost().ShowPage(PageKind.ViewBackUp);
    }

    private void FirstTabLabel_MouseClick(object sender, MouseEventArgs e)
    {
        GetHost().ShowPage(PageKind.DeleteBackUpAll);
    }

    /// <summary>
    /// The setting is written on every change, including changes made by RefreshState.
    /// </summary>
    private void PerformanceModeCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        UserSettings.SetPerformanceMode(performanceModeCheckBox.Checked);
    }

    private void DeleteBackUpAfter60DayCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        UserSettings.SetDeleteBackUpAfter60Day(deleteBackUpAfter60DayCheckBox.Checked);
    }

    private void BackLabel_LinkClicked(object sender, EventArgs e)
    {
        // Shows the host's back menu anchored at the back link.
        GetHost().backContextMenu.Show(backLabel);
    }
}
