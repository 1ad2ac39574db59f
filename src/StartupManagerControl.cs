/*
 * Lists the programs set to start at logon and lets the user switch each one on or off.
 * RefreshEntries collects entries into AutoRunItems from four sources: the Run subkey in the
 * current-user and local-machine hives, two startup folders, and root-folder scheduled tasks that
 * have a logon trigger. CreateList then turns those entries into checked ListView rows, each row's
 * Tag holding its entry. Selecting a row fills the version-info labels. The apply button calls
 * TurnOns or TurnOffs for each row whose checkbox changed and then rebuilds the list. Mouse events
 * and the footer link are passed to the host given to SetController.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using Microsoft.Win32;
using Microsoft.Win32.TaskScheduler;
using ComponentFactory.Krypton.Toolkit;
using System.Diagnostics;

/// <summary>
/// View and manage Windows autorun
/// </summary>
public sealed partial class StartupManagerControl : UserControl
{
    // Import shell function
    [DllImport("shell32.dll")]
    static extern bool SHGetSpecialFolderPath(IntPtr hwndOwner, [Out] StringBuilder lpszPath, int nFolder, bool fCreate);


    /// <summary>
    /// Required designer variable.
    /// </summary>
    private IContainer components = null;
    public KryptonLabel FooterLabel;
    KryptonManager kryptonManager1;
    private PictureBox pbHelpTip;
    private KryptonLinkLabel lblgoogle;
    private KryptonLabel lblemptyGoogle;
    private System.Windows.Forms.Label lblCommentValue;
    private System.Windows.Forms.Label lblCommentTitle;
    private System.Windows.Forms.Label lblLegalTrademarkTitle;
    private System.Windows.Forms.Label lblLegalTrademarkValue;
    private System.Windows.Forms.Label lblOriginalFileNameTitle;
    private System.Windows.Forms.Label lblLegalCopyrightTitle;
    private System.Windows.Forms.Label lblFileVersionTitle;
    private System.Windows.Forms.Label lblFileDescriptionTitle;
    private System.Windows.Forms.Label lblOriginalFileNameValue;
    private System.Windows.Forms.Label lblLegalCopyrightValue;
    private System.Windows.Forms.Label lblFileVersionValue;
    private System.Windows.Forms.Label lblFileDescriptionValue;
    private ApplyButton btnAdvance;
    private ListView lvProgramsFound;
    private ColumnHeader ColumnHeader;
    private ColumnHeader ColumnHeader1;
    private ColumnHeader ColumnHeader2;
    private ColumnHeader ColumnHeader3;
    private ImageList imageLexist;
    public System.Windows.Forms.Label HeaderLabel;

    /// <summary>
    /// List of autorun items found
    /// </summary>
    List<StartupEntry> AutoRunItems = new List<StartupEntry>();

    public StartupManagerControl()
    {
        //
        // The InitializeComponent() call is required 
        // for Windows Forms designer support.
        //
        this.InitializeComponent();
        // Set only after InitializeComponent, because btnAdvance does not exist until that call
        // creates it. The caption comes from the resource strings rather than from the designer.
        this.btnAdvance.Text = ResourceStrings.GetResourceText282();
    }

    /// <summary>
    /// Adds six labels made by the caller on top of the designer's controls. The parameters
    /// lblemptyGoogle and lblLegalCopyrightTitle hide the fields of the same name, so the labels
    /// passed in are added, not the fields, which InitializeComponent has already added.
    /// </summary>
    public StartupManagerControl(KryptonLabel lblemptyE, KryptonLabel lblemptyGoogle, KryptonLabel lblCompanyTitle, KryptonLabel lblLegalCopyrightTitle,
        KryptonLabel lblTrademarkTitle, KryptonLabel lblFileDescriptionTitle)
        : this()
    {
        this.Controls.Add(lblemptyE);
        this.Controls.Add(lblemptyGoogle);
        this.Controls.Add(lblCompanyTitle);
        this.Controls.Add(lblLegalCopyrightTitle);
        this.Controls.Add(lblTrademarkTitle);
        this.Controls.Add(lblFileDescriptionTitle);
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // Designer components are released only on explicit disposal; the finalizer path skips
        // them.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Component Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.FooterLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
        this.kryptonManager1 = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
        this.pbHelpTip = new System.Windows.Forms.PictureBox();
        this.lblgoogle = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
        this.lblemptyGoogle = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
        this.lblCommentValue = new System.Windows.Forms.Label();
        this.lblCommentTitle = new System.Windows.Forms.Label();
        this.lblLegalTrademarkTitle = new System.Windows.Forms.Label();
        this.lblLegalTrademarkValue = new System.Windows.Forms.Label();
        this.lblOriginalFileNameTitle = new System.Windows.Forms.Label();
        this.lblLegalCopyrightTitle = new System.Windows.Forms.Label();
        this.lblFileVersionTitle = new System.Windows.Forms.Label();
        this.lblFileDescriptionTitle = new System.Windows.Forms.Label();
        this.lblOriginalFileNameValue = new System.Windows.Forms.Label();
        this.lblLegalCopyrightValue = new System.Windows.Forms.Label();
        this.lblFileVersionValue = new System.Windows.Forms.Label();
        this.lblFileDescriptionValue = new System.Windows.Forms.Label();
        this.btnAdvance = new ApplyButton();
        this.lvProgramsFound = new System.Windows.Forms.ListView();
        this.ColumnHeader = new System.Windows.Forms.ColumnHeader();
        this.ColumnHeader1 = new System.Windows.Forms.ColumnHeader();
        this.ColumnHeader2 = new System.Windows.Forms.ColumnHeader();
        this.ColumnHeader3 = new System.Windows.Forms.ColumnHeader();
        this.imageLexist = new System.Windows.Forms.ImageList(this.components);
        this.HeaderLabel = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(this.pbHelpTip)).BeginInit();
        this.SuspendLayout();
        // 
        // FooterLabel
        // 
        this.FooterLabel.Location = new System.Drawing.Point(317, 536);
        this.FooterLabel.Name = "lblemptyE";
        this.FooterLabel.Size = new System.Drawing.Size(67, 21);
        this.FooterLabel.StateCommon.ShortText.Color1 = System.Drawing.Color.White;
        this.FooterLabel.StateCommon.ShortText.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.FooterLabel.TabIndex = 108;
        this.FooterLabel.Values.Text = ResourceStrings.GetResourceText170();
        // 
        // pbHelpTip
        // 
        this.pbHelpTip.BackColor = System.Drawing.Color.Transparent;
        this.pbHelpTip.Image = ImageResources.pbinfo1;
        this.pbHelpTip.Location = new System.Drawing.Point(550, 538);
        this.pbHelpTip.Margin = new System.Windows.Forms.Padding(0);
        this.pbHelpTip.Name = "pbHelpTip";
        this.pbHelpTip.Size = new System.Drawing.Size(16, 16);
        this.pbHelpTip.TabIndex = 122;
        this.pbHelpTip.TabStop = false;
        // 
        // lblgoogle
        // 
        this.lblgoogle.Location = new System.Drawing.Point(569, 536);
        this.lblgoogle.Name = "lblgoogle";
        this.lblgoogle.OverrideFocus.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
        this.lblgoogle.OverrideNotVisited.ShortText.Color1 = System.Drawing.Color.White;
        this.lblgoogle.OverridePressed.ShortText.Color1 = System.Drawing.Color.White;
        this.lblgoogle.OverrideVisited.ShortText.Color1 = System.Drawing.Color.White;
        this.lblgoogle.Size = new System.Drawing.Size(36, 20);
        this.lblgoogle.StateCommon.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.False;
        this.lblgoogle.StateCommon.ShortText.Color1 = System.Drawing.Color.White;
        this.lblgoogle.StateCommon.ShortText.Color2 = System.Drawing.Color.White;
        this.lblgoogle.TabIndex = 121;
        this.lblgoogle.Values.Text = ResourceStrings.GetResourceText021();
        this.lblgoogle.LinkClicked += new System.EventHandler(this.lblgoogle_LinkClicked);
        // 
        // lblemptyGoogle
        // 
        this.lblemptyGoogle.Location = new System.Drawing.Point(144, 87);
        this.lblemptyGoogle.Name = "lblemptyGoogle";
        this.lblemptyGoogle.Size = new System.Drawing.Size(177, 32);
        this.lblemptyGoogle.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
        this.lblemptyGoogle.StateCommon.ShortText.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lblemptyGoogle.TabIndex = 124;
        this.lblemptyGoogle.Values.Text = "Programs Found";
        // 
        // lblCommentValue
        // 
        this.lblCommentValue.BackColor = System.Drawing.Color.Transparent;
        this.lblCommentValue.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.lblCommentValue.ForeColor = System.Drawing.Color.Black;
        this.lblCommentValue.Location = new System.Drawing.Point(246, 493);
        this.lblCommentValue.Name = "lblCommentValue";
        this.lblCommentValue.Size = new System.Drawing.Size(375, 15);
        this.lblCommentValue.TabIndex = 136;
        this.lblCommentValue.Text = "Not Avaliable";
        this.lblCommentValue.Visible = false;
        // 
        // lblCommentTitle
        // 
        this.lblCommentTitle.BackColor = System.Drawing.Color.Transparent;
        this.lblCommentTitle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.lblCommentTitle.ForeColor = System.Drawing.Color.Black;
        this.lblCommentTitle.Location = new System.Drawing.Point(153, 493);
        this.lblCommentTitle.Name = "lblCommentTitle";
        this.lblCommentTitle.Size = new System.Drawing.Size(82, 15);
        this.lblCommentTitle.TabIndex = 135;
        this.lblCommentTitle.Text = "Comment:";
        this.lblCommentTitle.Visible = false;
        // 
        // lblLegalTrademarkTitle
        // 
        this.lblLegalTrademarkTitle.BackColor = System.Drawing.Color.Transparent;
        this.lblLegalTrademarkTitle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.lblLegalTrademarkTitle.ForeColor = System.Drawing.Color.Black;
        this.lblLegalTrademarkTitle.Location = new System.Drawing.Point(153, 413);
        this.lblLegalTrademarkTitle.Name = "lblLegalTrademarkTitle";
        this.lblLegalTrademarkTitle.Size = new System.Drawing.Size(82, 15);
        this.lblLegalTrademarkTitle.TabIndex = 134;
        this.lblLegalTrademarkTitle.Text = "Legal Trademark:";
        // 
        // lblLegalTrademarkValue
        // 
        this.lblLegalTrademarkValue.BackColor = System.Drawing.Color.Transparent;
        this.lblLegalTrademarkValue.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.lblLegalTrademarkValue.ForeColor = System.Drawing.Color.Black;
        this.lblLegalTrademarkValue.Location = new System.Drawing.Point(246, 413);
        this.lblLegalTrademarkValue.Name = "lblLegalTrademarkValue";
        this.lblLegalTrademarkValue.Size = new System.Drawing.Size(375, 15);
        this.lblLegalTrademarkValue.TabIndex = 133;
        this.lblLegalTrademarkValue.Text = "Not Avaliable";
        // 
        // lblOriginalFileNameTitle
        // 
        this.lblOriginalFileNameTitle.BackColor = System.Drawing.Color.Transparent;
        this.lblOriginalFileNameTitle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.lblOriginalFileNameTitle.ForeColor = System.Drawing.Color.Black;
        this.lblOriginalFileNameTitle.Location = new System.Drawing.Point(153, 473);
        this.lblOriginalFileNameTitle.Name = "lblOriginalFileNameTitle";
        this.lblOriginalFileNameTitle.Size = new System.Drawing.Size(82, 15);
        this.lblOriginalFileNameTitle.TabIndex = 132;
        this.lblOriginalFileNameTitle.Text = "Original Name:";
        // 
        // lblLegalCopyrightTitle
        // 
        this.lblLegalCopyrightTitle.BackColor = System.Drawing.Color.Transparent;
        this.lblLegalCopyrightTitle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.lblLegalCopyrightTitle.ForeColor = System.Drawing.Color.Black;
        this.lblLegalCopyrightTitle.Location = new System.Drawing.Point(153, 453);
        this.lblLegalCopyrightTitle.Name = "lblLegalCopyrightTitle";
        this.lblLegalCopyrightTitle.Size = new System.Drawing.Size(82, 15);
        this.lblLegalCopyrightTitle.TabIndex = 131;
        this.lblLegalCopyrightTitle.Text = "Legal Copyright:";
        // 
        // lblFileVersionTitle
        // 
        this.lblFileVersionTitle.BackColor = System.Drawing.Color.Transparent;
        this.lblFileVersionTitle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.lblFileVersionTitle.ForeColor = System.Drawing.Color.Black;
        this.lblFileVersionTitle.Location = new System.Drawing.Point(153, 433);
        this.lblFileVersionTitle.Name = "lblFileVersionTitle";
        this.lblFileVersionTitle.Size = new System.Drawing.Size(82, 15);
        this.lblFileVersionTitle.TabIndex = 130;
        this.lblFileVersionTitle.Text = "File Version:";
        // 
        // lblFileDescriptionTitle
        // 
        this.lblFileDescriptionTitle.BackColor = System.Drawing.Color.Transparent;
        this.lblFileDescriptionTitle.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.lblFileDescriptionTitle.ForeColor = System.Drawing.Color.Black;
        this.lblFileDescriptionTitle.Location = new System.Drawing.Point(153, 395);
        this.lblFileDescriptionTitle.Name = "lblFileDescriptionTitle";
        this.lblFileDescriptionTitle.Size = new System.Drawing.Size(82, 15);
        this.lblFileDescriptionTitle.TabIndex = 129;
        this.lblFileDescriptionTitle.Text = "File Description:";
        // 
        // lblOriginalFileNameValue
        // 
        this.lblOriginalFileNameValue.BackColor = System.Drawing.Color.Transparent;
        this.lblOriginalFileNameValue.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.lblOriginalFileNameValue.ForeColor = System.Drawing.Color.Black;
        this.lblOriginalFileNameValue.Location = new System.Drawing.Point(246, 473);
        this.lblOriginalFileNameValue.Name = "lblOriginalFileNameValue";
        this.lblOriginalFileNameValue.Size = new System.Drawing.Size(375, 15);
        this.lblOriginalFileNameValue.TabIndex = 128;
        this.lblOriginalFileNameValue.Text = "Not Avaliable";
        // 
        // lblLegalCopyrightValue
        // 
        this.lblLegalCopyrightValue.BackColor = System.Drawing.Color.Transparent;
        this.lblLegalCopyrightValue.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.lblLegalCopyrightValue.ForeColor = System.Drawing.Color.Black;
        this.lblLegalCopyrightValue.Location = new System.Drawing.Point(246, 453);
        this.lblLegalCopyrightValue.Name = "lblLegalCopyrightValue";
        this.lblLegalCopyrightValue.Size = new System.Drawing.Size(375, 15);
        this.lblLegalCopyrightValue.TabIndex = 127;
        this.lblLegalCopyrightValue.Text = "Not Avaliable";
        // 
        // lblFileVersionValue
        // 
        this.lblFileVersionValue.BackColor = System.Drawing.Color.Transparent;
        this.lblFileVersionValue.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.lblFileVersionValue.ForeColor = System.Drawing.Color.Black;
        this.lblFileVersionValue.Location = new System.Drawing.Point(246, 433);
        this.lblFileVersionValue.Name = "lblFileVersionValue";
        this.lblFileVersionValue.Size = new System.Drawing.Size(375, 15);
        this.lblFileVersionValue.TabIndex = 126;
        this.lblFileVersionValue.Text = "Not Avaliable";
        // 
        // lblFileDescriptionValue
        // 
        this.lblFileDescriptionValue.BackColor = System.Drawing.Color.Transparent;
        this.lblFileDescriptionValue.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.lblFileDescriptionValue.ForeColor = System.Drawing.Color.Black;
        this.lblFileDescriptionValue.Location = new System.Drawing.Point(246, 395);
        this.lblFileDescriptionValue.Name = "lblFileDescriptionValue";
        this.lblFileDescriptionValue.Size = new System.Drawing.Size(375, 15);
        this.lblFileDescriptionValue.TabIndex = 125;
        this.lblFileDescriptionValue.Text = "Not Avaliable";
        // 
        // btnAdvance
        // 
        this.btnAdvance.Location = new System.Drawing.Point(625, 470);
        this.btnAdvance.Name = "btnAdvance";
        this.btnAdvance.Size = new System.Drawing.Size(136, 31);
        this.btnAdvance.TabIndex = 137;
        this.btnAdvance.AddClickHandler(new System.EventHandler(this.btnAdvance_Click));
        // 
        // lvProgramsFound
        // 
        this.lvProgramsFound.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
        | System.Windows.Forms.AnchorStyles.Left) 
        | System.Windows.Forms.AnchorStyles.Right)));
        this.lvProgramsFound.BackColor = System.Drawing.SystemColors.Window;
        this.lvProgramsFound.CheckBoxes = true;
        this.lvProgramsFound.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
        this.ColumnHeader,
        this.ColumnHeader1,
        this.ColumnHeader2,
        this.ColumnHeader3});
        this.lvProgramsFound.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lvProgramsFound.ForeColor = System.Drawing.SystemColors.ControlText;
        this.lvProgramsFound.FullRowSelect = true;
        this.lvProgramsFound.LabelWrap = false;
        this.lvProgramsFound.Location = new System.Drawing.Point(148, 123);
        this.lvProgramsFound.MultiSelect = false;
        this.lvProgramsFound.Name = "lvProgramsFound";
        this.lvProgramsFound.Size = new System.Drawing.Size(613, 259);
        this.lvProgramsFound.SmallImageList = this.imageLexist;
        this.lvProgramsFound.TabIndex = 138;
        this.lvProgramsFound.UseCompatibleStateImageBehavior = false;
        this.lvProgramsFound.View = System.Windows.Forms.View.Details;
        this.lvProgramsFound.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvProgramsFound_ItemSelectionChanged);
        // 
        // ColumnHeader
        // 
        this.ColumnHeader.Text = "";
        this.ColumnHeader.Width = 40;
        // 
        // ColumnHeader1
        // 
        this.ColumnHeader1.Text = "Name";
        this.ColumnHeader1.Width = 190;
        // 
        // ColumnHeader2
        // 
        this.ColumnHeader2.Text = "Command";
        this.ColumnHeader2.Width = 190;
        // 
        // ColumnHeader3
        // 
        this.ColumnHeader3.Text = "Type";
        this.ColumnHeader3.Width = 160;
        // 
        // imageLexist
        // 
        this.imageLexist.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
        this.imageLexist.ImageSize = new System.Drawing.Size(16, 16);
        this.imageLexist.TransparentColor = System.Drawing.Color.Transparent;
        // 
        // HeaderLabel
        // 
        this.HeaderLabel.BackColor = System.Drawing.Color.Transparent;
        this.HeaderLabel.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.HeaderLabel.ForeColor = System.Drawing.Color.Black;
        this.HeaderLabel.Location = new System.Drawing.Point(525, 42);
        this.HeaderLabel.Name = "LogIconLinkLabel";
        this.HeaderLabel.Size = new System.Drawing.Size(180, 25);
        this.HeaderLabel.TabIndex = 139;
        this.HeaderLabel.TabStop = true;
        this.HeaderLabel.Text = "Autoruns Editor";
        this.HeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // StartupManagerControl
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackgroundImage = ImageResources.program_background;
        this.Controls.Add(this.HeaderLabel);
        this.Controls.Add(this.lvProgramsFound);
        this.Controls.Add(this.btnAdvance);
        this.Controls.Add(this.lblCommentValue);
        this.Controls.Add(this.lblCommentTitle);
        this.Controls.Add(this.lblLegalTrademarkTitle);
        this.Controls.Add(this.lblLegalTrademarkValue);
        this.Controls.Add(this.lblOriginalFileNameTitle);
        this.Controls.Add(this.lblLegalCopyrightTitle);
        this.Controls.Add(this.lblFileVersionTitle);
        this.Controls.Add(this.lblFileDescriptionTitle);
        this.Controls.Add(this.lblOriginalFileNameValue);
        this.Controls.Add(this.lblLegalCopyrightValue);
        this.Controls.Add(this.lblFileVersionValue);
        this.Controls.Add(this.lblFileDescriptionValue);
        this.Controls.Add(this.lblemptyGoogle);
        this.Controls.Add(this.pbHelpTip);
        this.Controls.Add(this.lblgoogle);
        this.Controls.Add(this.FooterLabel);
        this.DoubleBuffered = true;
        this.Name = "AutoRuns";
        this.Size = new System.Drawing.Size(800, 567);
        this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.AutoRuns_MouseClick);
        this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AutoRuns_MouseDown);
        ((System.ComponentModel.ISupportInitialize)(this.pbHelpTip)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
    #endregion
    /// <summary>
    /// Host that receives forwarded mouse events and owns the context menu. The three handlers
    /// below use it without a null check, so SetController must run before the user can click the
    /// control.
    /// </summary>
    IPanelHost panel;
    public void SetController(IPanelHost a)
    {
        panel = a;
    }
    private void AutoRuns_MouseDown(object sender, MouseEventArgs e)
    {
        panel.HandleMouseDown(e);
    }

    private void AutoRuns_MouseClick(object sender, MouseEventArgs e)
    {
        panel.HandleMouseClick(e);
    }
    private void lblgoogle_LinkClicked(object sender, EventArgs e)
    {
        // Opens the host's context menu next to the footer link label.
        panel.backContextMenu.Show(lblgoogle);
    }

    /// <summary>
    /// Refresh list of programs found to run on startup 
    /// </summary>
    public void RefreshEntries()
    {
        //
        // Clear arraylist before checking
        //
        AutoRunItems.Clear();
        // All three collections are cleared together because CreateList pairs entry x with image x
        // and row x. A leftover image would shift every icon index by one.
        lvProgramsFound.Items.Clear();
        imageLexist.Images.Clear();
        //
        // First search Run for list of programs
        //
        ProcessRegistry("HKCU");

        //
        // Look at Local Machine
        //
        ProcessRegistry("HKLM");

        //
        // Process Startup Directory
        //
        FindFiles("Startup");

        //
        // Process Startup All users' Directory
        //
        FindFiles("Startup All Users");

        //
        // Look at Scheduled Task
        //
        ProcessTasks();

        //
        // Refresh List
        //
        CreateList();
    }

    /// <summary>
    /// Reads only tasks in the Task Scheduler root folder. A task yields one entry for each logon
    /// trigger it has, and only when its first action runs a program. The checkbox follows that
    /// trigger's Enabled flag.
    /// </summary>
    private void ProcessTasks()
    {
        try
        {
            using (TaskService taskService = new TaskService())
            {
                foreach (Microsoft.Win32.TaskScheduler.Task task in taskService.RootFolder.Tasks)
                {
                    foreach (Microsoft.Win32.TaskScheduler.Trigger trigger in task.Definition.Triggers)
                    {
                        if (trigger is LogonTrigger)
                        {
                            StartupEntry exitem = new StartupEntry(EntryKind.Task);
                            ExecAction action = task.Definition.Actions[0] as ExecAction;
                            if (action != null)
                            {
                                exitem.SetPath(action.Path);
                                exitem.SetChecked(trigger.Enabled);
                                exitem.SetName(task.Name);
                                exitem.SetLocation("Task Scheduler");
                                AutoRunItems.Add(exitem);
                            }
                        }
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // Any Task Scheduler failure is written to the console, and the entries collected
            // before it are kept.
            Console.WriteLine(ex);
        }
    }

    /// <summary>
    /// Entry order sets both the row index and the image index, so row x always shows image x.
    /// </summary>
    private void CreateList()
    {
        //
        // Generate List View
        //
        for (int x = 0; x < AutoRunItems.Count; x++)
        {
            // An entry without its own icon gets the generic executable image, so each entry still
            // adds exactly one image and the indexes stay aligned.
            if (AutoRunItems[x].Image() == null)
            {
                imageLexist.Images.Add(ImageResources.exe);
            }
            else
            {
                imageLexist.Images.Add(AutoRunItems[x].Image());
            }
            // The first column has no text and carries only the checkbox and the icon at index x.
            // The subitems that follow fill Name, Command and Type in column order.
            lvProgramsFound.Items.Add(string.Empty, x);
            lvProgramsFound.Items[x].SubItems.Add(AutoRunItems[x].GetName());
            lvProgramsFound.Items[x].SubItems.Add(AutoRunItems[x].GetCommand());
            lvProgramsFound.Items[x].SubItems.Add(AutoRunItems[x].GetLocation());
            // The entry is kept on the row so the selection handler and the apply button can work
            // from it later.
            lvProgramsFound.Items[x].Tag = AutoRunItems[x];
            // This recorded state is what btnAdvance_Click compares the checkbox against to decide
            // whether the row changed.
            lvProgramsFound.Items[x].Checked = AutoRunItems[x].GetChecked();
        }
    }
    private void ProcessRegistry(string strLocation)
    {
        // Both hives read the same subkey path; a hive without it has nothing to list.
        RegistryKey runKey = strLocation == "HKCU" ? Registry.CurrentUser.OpenSubKey(Strings.strRunR()) : Registry.LocalMachine.OpenSubKey(Strings.strRunR());
        if (runKey == null)
        {
            return;
        }
        // Each value name in the Run subkey becomes one entry, named after the value, with the
        // value's data, turned into text, as its path.
        foreach (string str in runKey.GetValueNames())
        {
            //
            // Now obtain the ImPath of the each string
            //
            StartupEntry exitem = new StartupEntry(EntryKind.Registry);
            //
            // string value
            //
            string path = runKey.GetValue(str).ToString();

            //
            // Store values
            //
            exitem.SetPath(path);
            exitem.SetName(str);
            // TurnOns and TurnOffs switch on this location string, so it must match their case
            // labels exactly.
            exitem.SetLocation(strLocation == "HKCU" ? "HKCU" : "HKLM");
            AutoRunItems.Add(exitem);
        }
        runKey.Close();
    }
    /// <summary>
    /// Find files in the startup directory
    /// </summary>
    /// <param name="strLocation"></param>
    private void FindFiles(string strLocation)
    {
        string path;

        // Only the exact string "Startup" reads the current user's folder through Environment; any
        // other value goes through the shell call.
        if (strLocation == "Startup")
        {
            path = Environment.GetFolderPath(Environment.SpecialFolder.Startup);
        }
        else
        {
            StringBuilder tempPath = new StringBuilder(260);
            // CSIDL 0x0016 is passed with fCreate false; on failure the buffer stays empty.
            SHGetSpecialFolderPath(IntPtr.Zero, tempPath, 0x0016, false);
            path = tempPath.ToString();
        }
        // A folder that could not be found, or an empty path, has nothing to list.
        if (!Directory.Exists(path))
        {
            return;
        }

        // Strings.strAll() is the search pattern, and only the folder itself is searched, not its
        // subfolders.
        foreach (string item in Directory.GetFiles(path, Strings.strAll()))
        {
            // Only shortcuts, URL files and switched-off ones are listed; other files in the
            // folder are ignored.
            if (Path.GetExtension(item) == Strings.strlnk() || Path.GetExtension(item) == Strings.strurl() || Path.GetExtension(item) == Strings.strdis())
            {
                StartupEntry exitem = new StartupEntry(EntryKind.File);
                exitem.SetPath(item);
                // Same location labels as the switch cases in TurnOns and TurnOffs.
                exitem.SetLocation(strLocation == "Startup" ? "Startup" : "Startup All Users");
                AutoRunItems.Add(exitem);
            }
        }
    }

    /// <summary>
    /// Handle program selected.
    /// Show information on program selected
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void lvProgramsFound_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
    {
        // Only a selection fills the labels; a deselection leaves whatever was last shown.
        try
        {
            //
            // Selection?
            //
            if (e.IsSelected)
            {
                //
                // Obtain full file path
                //
                StartupEntry execution = lvProgramsFound.Items[e.ItemIndex].Tag as StartupEntry;
                //
                // Clean Command if needed
                //
                string strOriginalPath = execution.GetPath();
                // GetPath is the stored command shown to the user as the original name.
                // GetPathFile is the path used for the task test, the extension tests and version
                // lookups.
                string strFilePath = execution.GetPathFile();

                //
                // TASk
                //
                if (strFilePath.Contains(Strings.strTaskScheduler()))
                {
                    // Task rows are recognised by Strings.strTaskScheduler() appearing in the file
                    // path. They have no file to read, so only the stored command is shown.
                    lblFileDescriptionValue.Text = string.Empty;
                    lblLegalTrademarkValue.Text = string.Empty;
                    lblFileVersionValue.Text = string.Empty;
                    lblLegalCopyrightValue.Text = string.Empty;
                    lblOriginalFileNameValue.Text = strOriginalPath;
                    lblCommentValue.Visible = false;
                    lblCommentTitle.Visible = false;
                    lblCommentValue.Text = string.Empty;

                }
                //
                // File
                //
                else if (Path.GetExtension(strFilePath) == Strings.strlnk() || Path.GetExtension(strFilePath) == Strings.strdis())
                {
                    //
                    // Obtain shortcut info
                    //
                    using (ShortcutReader itemFile = new ShortcutReader(strFilePath))
                    {
                        //
                        // Obtain File Version Info
                        //
                        FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(itemFile.GetPathExecutableFile());
                        // Version details come from the executable the shortcut points to, not
                        // from the shortcut file. A switched-off shortcut is read the same way.
                        lblFileDescriptionValue.Text = versionInfo.FileDescription;
                        lblLegalTrademarkValue.Text = versionInfo.LegalTrademarks;
                        lblFileVersionValue.Text = versionInfo.FileVersion;
                        lblLegalCopyrightValue.Text = versionInfo.LegalCopyright;
                        lblOriginalFileNameValue.Text = itemFile.GetPathExecutableFile();
                        // The comment row appears only when the shortcut has arguments, and then
                        // it shows them.
                        if (string.IsNullOrEmpty(itemFile.GetPathArgument()))
                        {
                            lblCommentTitle.Visible = false;
                            lblCommentValue.Visible = false;
                        }
                        else
                        {
                            lblCommentValue.Visible = true;
                            lblCommentTitle.Visible = true;
                            lblCommentValue.Text = itemFile.GetPathArgument();
                        }
                    }
                }
                else
                {
                    //
                    // Obtain File Info
                    //
                    FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(strFilePath);
                    // Any other path is read directly as a program file.
                    lblFileDescriptionValue.Text = versionInfo.FileDescription;
                    lblLegalTrademarkValue.Text = versionInfo.LegalTrademarks;
                    lblFileVersionValue.Text = versionInfo.FileVersion;
                    lblLegalCopyrightValue.Text = versionInfo.LegalCopyright;
                    lblOriginalFileNameValue.Text = strOriginalPath;
                    lblCommentValue.Visible = false;
                    lblCommentTitle.Visible = false;
                    lblCommentValue.Text = string.Empty;
                }
            }
        }
        catch (Exception ex)
        {
            // Any failure, such as a missing file for FileVersionInfo, blanks every value label so
            // details from a previously selected row do not stay on screen.
            Console.WriteLine(ex.Message);
            //
            // Clean Labels
            //
            lblFileDescriptionValue.Text = string.Empty;
            lblLegalTrademarkValue.Text = string.Empty;
            lblFileVersionValue.Text = string.Empty;
            lblLegalCopyrightValue.Text = string.Empty;
            lblOriginalFileNameValue.Text = string.Empty;
            lblCommentValue.Visible = false;
            lblCommentTitle.Visible = false;
            lblCommentValue.Text = string.Empty;
        }
    }

    private void btnAdvance_Click(object sender, EventArgs e)
    {
        // Only rows whose checkbox differs from the state recorded at load time are changed; rows
        // the user did not touch are skipped.
        foreach (ListViewItem item in lvProgramsFound.Items)
        {
            StartupEntry execution = item.Tag as StartupEntry;
            if (execution != null && item.Checked != execution.GetChecked())
            {
                if (item.Checked)
                {
                    TurnOns(execution);
                }
                else
                {
                    TurnOffs(execution);
                }
            }
        }
        // The list is rebuilt from the system afterwards, so the rows show the state actually
        // reached, including any change whose error was only logged.
        RefreshEntries();
    }

    /// <summary>
    /// Switches one entry off in a way TurnOns can undo. A Run value gets a marker, a startup file
    /// is renamed to the Strings.strdis() extension, and a task's logon triggers are disabled.
    /// Errors are written to the console and not passed on.
    /// </summary>
    private void TurnOffs(StartupEntry execution)
    {
        RegistryKey regKey = null;
        try
        {
            switch (execution.GetLocation())
            {
                case "HKCU":
                case "HKLM":
                    // Opened writable because SetValue needs write access; the hive follows the
                    // entry's location.
                    regKey = (execution.GetLocation() == "HKCU" ? Registry.CurrentUser.OpenSubKey(Strings.strRunR(), true) : Registry.LocalMachine.OpenSubKey(Strings.strRunR(), true));
                    //
                    // Check if we already did

                    if (execution.GetPath().StartsWith(Strings.strComma()))
                    {
                        // Data already starting with Strings.strComma() counts as switched off and
                        // is left alone, so the marker is never added twice.
                        break;
                    }
                    // The value keeps its name and its data is rewritten through the
                    // Strings.strComma2() format. TurnOns treats data starting with
                    // Strings.strComma() as switched off.
                    regKey.SetValue(execution.GetName(), string.Format(Strings.strComma2(), execution.GetPath()));

                    break;
                case "Startup All Users":
                case "Startup":
                    string filename = execution.GetPathFile();
                    if (File.Exists(filename))
                    {
                        // Attributes are reset to Normal before the rename, clearing flags such as
                        // read-only or hidden.
                        File.SetAttributes(filename, FileAttributes.Normal);
                        if (Path.GetExtension(filename) == Strings.strlnk() || Path.GetExtension(filename) == Strings.strurl())
                        {
                            // Only the extension at the end is swapped. A URL file keeps its own
                            // extension before Strings.strdis(), so that TurnOns can give it back.
                            string strnew = Path.GetExtension(filename) == Strings.strurl() ? Path.GetFullPath(filename) + Strings.strdis() : Path.ChangeExtension(Path.GetFullPath(filename), Strings.strdis());
                            // If a file with the new name already exists, File.Move throws and the
                            // error is only logged.
                            File.Move(filename, strnew);
                        }
                    }
                    break;
                case "Task Scheduler":
                    string name = execution.GetName();
                    using (TaskService ts = new TaskService())
                    {
                        //
                        // Find Task
                        //
                        Microsoft.Win32.TaskScheduler.Task definitions = ts.FindTask(name, true);
                        if (definitions == null)
                        {
                            // A task that can no longer be found is left unchanged; the finally
                            // block still runs.
                            return;
                        }
                        foreach (Microsoft.Win32.TaskScheduler.Trigger trigger in definitions.Definition.Triggers)
                        {
                            if (trigger is LogonTrigger)
                            {
                                trigger.Enabled = false;
                                // RegisterChanges saves the edited definition back to Task
                                // Scheduler; without it the trigger change would exist only in
                                // memory.
                                definitions.RegisterChanges();
                            }
                        }
                    }
                    break;
            }
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.Message);
        }
        finally
        {
            if (regKey != null)
            {
                // Closes the key on every path, including a break, an early return or a caught
                // error.
                regKey.Close();
            }
        }
    }

    /// <summary>
    /// Reverses TurnOffs for each kind of location and, like it, logs errors to the console instead
    /// of throwing.
    /// </summary>
    private void TurnOns(StartupEntry execution)
    {
        RegistryKey regKey = null;
        string name = string.Empty;
        string strnew = string.Empty;
        try
        {
            switch (execution.GetLocation())
            {
                case "HKCU":
                case "HKLM":
                    regKey = (execution.GetLocation() == "HKCU" ? Registry.CurrentUser.OpenSubKey(Strings.strRunR(), true) : Registry.LocalMachine.OpenSubKey(Strings.strRunR(), true));
                    //
                    // Check if we already did
                    //
                    if (!execution.GetPath().StartsWith(Strings.strComma()))
                    {
                        // Data without the Strings.strComma() marker is already switched on, so
                        // nothing is written.
                        break;
                    }
                    // Dropping only the first character restores the command, so this relies on
                    // the marker being exactly one character at the front of the data.
                    regKey.SetValue(execution.GetName(), execution.GetPath().Remove(0, 1));
                    break;

                case "Startup All Users":
                case "Startup":
                    string filename = execution.GetPathFile();
                    if (File.Exists(filename))
                    {
                        File.SetAttributes(filename, FileAttributes.Normal);
                        // Only files with the Strings.strdis() extension are renamed; other files
                        // listed from a startup folder keep their names.
                        if (Path.GetExtension(filename) == Strings.strdis())
                        {
                            // Same renaming rule as TurnOffs in the other direction: the
                            // Strings.strdis() extension is dropped from a URL file and swapped
                            // back for Strings.strlnk() on a shortcut.
                            strnew = Path.ChangeExtension(Path.GetFullPath(filename), Path.GetExtension(Path.GetFileNameWithoutExtension(filename)) == Strings.strurl() ? null : Strings.strlnk());
                            File.Move(filename, strnew);
                        }
                    }
                    break;
                case "Task Scheduler":
                    name = execution.GetName();
                    using (TaskService ts = new TaskService())
                    {
                        Microsoft.Win32.TaskScheduler.Task definitions = ts.FindTask(name, true);
                        if (definitions == null)
                        {
                            return;
                        }
                        foreach (Microsoft.Win32.TaskScheduler.Trigger trigger in definitions.Definition.Triggers)
                        {
                            if (trigger is LogonTrigger)
                            {
                                // Each logon trigger is re-enabled and saved straight away, the
                                // same way TurnOffs disables them.
                                trigger.Enabled = true;
                                definitions.RegisterChanges();
                            }
                        }
                    }
                    break;
            }
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.Message);
        }
        finally
        {
            if (regKey != null)
            {
                regKey.Close();
            }
        }
    }
}
