using ComponentFactory.Krypton.Toolkit;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Helper;

public sealed class OptionsPanel : UserControl
{
    private IContainer components;
    private KryptonCheckBox soundOptionOneCheckBox;
    private KryptonCheckBox videoOptionTwoCheckBox;
    private KryptonCheckBox videoOptionFourCheckBox;
    private KryptonCheckBox imageSourceOneCheckBox;
    private KryptonCheckBox videoOptionThreeCheckBox;
    private KryptonCheckBox documentOptionTwoCheckBox;
    private KryptonCheckBox imageSourceThreeCheckBox;
    private KryptonCheckBox videoOptionOneCheckBox;
    private KryptonCheckBox imageSourceTwoCheckBox;
    private KryptonCheckBox documentOptionOneCheckBox;
    private KryptonCheckBox soundOptionTwoCheckBox;
    private KryptonCheckBox imageGroupCheckBox;
    private KryptonCheckBox soundGroupCheckBox;
    private KryptonCheckBox videoGroupCheckBox;
    private KryptonCheckBox documentGroupCheckBox;
    public KryptonLabel FooterLabel;
    public KryptonLabel ColumnHeaderOne;
    public KryptonLabel ColumnHeaderTwo;
    public KryptonLabel ColumnHeaderThree;
    public KryptonLabel ColumnHeaderFour;
    private KryptonCheckBox documentOptionThreeCheckBox;
    private PictureBox helpPictureBox;
    private KryptonLinkLabel helpLinkLabel;
    private ActionButton selectAllButton;
    private ActionButton saveButton;
    private ExitButton exitButton;
    private KryptonLabel titleLabel;
    private KryptonWrapLabel columnTitleFourLabel;
    private KryptonWrapLabel columnTitleThreeLabel;
    private KryptonWrapLabel columnTitleTwoLabel;
    private KryptonWrapLabel columnTitleOneLabel;
    private KryptonWrapLabel columnDescriptionFourLabel;
    private KryptonWrapLabel columnDescriptionThreeLabel;
    private KryptonWrapLabel columnDescriptionTwoLabel;
    private KryptonWrapLabel columnDescriptionOneLabel;
    private ToolTip toolTip;
    private PictureBox questionIconTwo;
    private PictureBox questionIconFour;
    private PictureBox questionIconThree;
    public Label StatusLabel;
    private IPanelHost panelHost;

    /// <summary>
    /// Label and checkbox texts are set from resources after InitializeComponent, so they replace
    /// the texts the designer assigned.
    /// </summary>
    public OptionsPanel()
    {
        this.InitializeComponent();
        this.titleLabel.Text = ResourceStrings.GetResourceText234();
        this.documentGroupCheckBox.Text = ResourceStrings.GetResourceText248();
        this.documentOptionOneCheckBox.Text = ResourceStrings.GetResourceText258();
        this.documentOptionTwoCheckBox.Text = ResourceStrings.GetResourceText259();
        this.documentOptionThreeCheckBox.Text = ResourceStrings.GetResourceText257();
        this.selectAllButton.Text = ResourceStrings.GetResourceText243();
        this.saveButton.Text = ResourceStrings.GetResourceText282();
        this.exitButton.Text = ResourceStrings.GetResourceText247();
        this.columnTitleOneLabel.Text = ResourceStrings.GetResourceText124();
        this.columnTitleTwoLabel.Text = ResourceStrings.GetResourceText115();
        this.columnTitleThreeLabel.Text = ResourceStrings.GetResourceText126();
        this.columnTitleFourLabel.Text = ResourceStrings.GetResourceText121();
        this.columnDescriptionOneLabel.Text = ResourceStrings.GetResourceText215();
        this.columnDescriptionTwoLabel.Text = ResourceStrings.GetResourceText112();
        this.columnDescriptionThreeLabel.Text = ResourceStrings.GetResourceText225();
        this.columnDescriptionFourLabel.Text = ResourceStrings.GetResourceText127();
        this.imageGroupCheckBox.Text = ResourceStrings.GetResourceText252();
        this.imageSourceOneCheckBox.Text = ResourceStrings.GetResourceText256();
        this.imageSourceTwoCheckBox.Text = ResourceStrings.GetResourceText250();
        this.imageSourceThreeCheckBox.Text = ResourceStrings.GetResourceText251();
        this.soundGroupCheckBox.Text = ResourceStrings.GetResourceText235();
        this.soundOptionOneCheckBox.Text = ResourceStrings.GetResourceText236();
        this.soundOptionTwoCheckBox.Text = ResourceStrings.GetResourceText246();
        this.videoGroupCheckBox.Text = ResourceStrings.GetResourceText254();
        this.videoOptionOneCheckBox.Text = ResourceStrings.GetResourceText239();
        this.videoOptionTwoCheckBox.Text = ResourceStrings.GetResourceText240();
        this.videoOptionThreeCheckBox.Text = ResourceStrings.GetResourceText255();
        this.videoOptionFourCheckBox.Text = ResourceStrings.GetResourceText253();
        // Tooltips take their text from the description labels, so those labels must have their
        // text before these calls.
        this.toolTip.SetToolTip(this.questionIconFour, this.columnDescriptionFourLabel.Text);
        this.toolTip.SetToolTip(this.questionIconThree, this.columnDescriptionThreeLabel.Text);
        this.toolTip.SetToolTip(this.questionIconTwo, this.columnDescriptionTwoLabel.Text);
        this.UpdateQuestionIcons();
    }

    /// <summary>
    /// Adds six extra labels on top of the designed layout; they are added after the designed
    /// controls and so are included by OnSelectAllClick only if they are checkboxes.
    /// </summary>
    public OptionsPanel(KryptonLabel first, KryptonLabel second, KryptonLabel third, KryptonLabel fourth, KryptonLabel fifth, KryptonLabel sixth)
        : this()
    {
        this.Controls.Add(first);
        this.Controls.Add(second);
        this.Controls.Add(third);
        this.Controls.Add(fourth);
        this.Controls.Add(fifth);
        this.Controls.Add(sixth);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(OptionsPanel));
        this.soundOptionOneCheckBox = new KryptonCheckBox();
        this.videoOptionTwoCheckBox = new KryptonCheckBox();
        this.videoOptionFourCheckBox = new KryptonCheckBox();
        this.imageSourceOneCheckBox = new KryptonCheckBox();
        this.videoOptionThreeCheckBox = new KryptonCheckBox();
        this.documentOptionTwoCheckBox = new KryptonCheckBox();
        this.imageSourceThreeCheckBox = new KryptonCheckBox();
        this.videoOptionOneCheckBox = new KryptonCheckBox();
        this.imageSourceTwoCheckBox = new KryptonCheckBox();
        this.documentOptionOneCheckBox = new KryptonCheckBox();
        this.soundOptionTwoCheckBox = new KryptonCheckBox();
        this.imageGroupCheckBox = new KryptonCheckBox();
        this.soundGroupCheckBox = new KryptonCheckBox();
        this.videoGroupCheckBox = new KryptonCheckBox();
        this.documentGroupCheckBox = new KryptonCheckBox();
        this.ColumnHeaderOne = new KryptonLabel();
        this.ColumnHeaderTwo = new KryptonLabel();
        this.ColumnHeaderThree = new KryptonLabel();
        this.ColumnHeaderFour = new KryptonLabel();
        this.FooterLabel = new KryptonLabel();
        this.documentOptionThreeCheckBox = new KryptonCheckBox();
        this.helpPictureBox = new PictureBox();
        this.helpLinkLabel = new KryptonLinkLabel();
        this.titleLabel = new KryptonLabel();
        this.columnTitleFourLabel = new KryptonWrapLabel();
        this.columnTitleThreeLabel = new KryptonWrapLabel();
        this.columnTitleTwoLabel = new KryptonWrapLabel();
        this.columnTitleOneLabel = new KryptonWrapLabel();
        this.columnDescriptionFourLabel = new KryptonWrapLabel();
        this.columnDescriptionThreeLabel = new KryptonWrapLabel();
        this.columnDescriptionTwoLabel = new KryptonWrapLabel();
        this.columnDescriptionOneLabel = new KryptonWrapLabel();
        this.toolTip = new ToolTip(this.components);
        this.questionIconTwo = new PictureBox();
        this.questionIconFour = new PictureBox();
        this.questionIconThree = new PictureBox();
        this.exitButton = new ExitButton();
        this.saveButton = new ActionButton();
        this.selectAllButton = new ActionButton();
        this.StatusLabel = new Label();
        ((System.ComponentModel.ISupportInitialize)(this.helpPictureBox)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.questionIconTwo)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.questionIconFour)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.questionIconThree)).BeginInit();
        base.SuspendLayout();
        this.soundOptionOneCheckBox.Checked = true;
        this.soundOptionOneCheckBox.CheckState = CheckState.Checked;
        this.soundOptionOneCheckBox.Images.CheckedNormal = (Image)resources.GetObject(ResourceLookup.vw(1766445540));
        this.soundOptionOneCheckBox.Images.CheckedPressed = (Image)resources.GetObject(ResourceLookup.vw(1766445532));
        this.soundOptionOneCheckBox.Images.CheckedTracking = (Image)resources.GetObject(ResourceLookup.vw(1766445493));
        this.soundOptionOneCheckBox.Images.UncheckedNormal = (Image)resources.GetObject(ResourceLookup.vw(1766445423));
        this.soundOptionOneCheckBox.Images.UncheckedPressed = (Image)resources.GetObject(ResourceLookup.vw(1766445401));
        this.soundOptionOneCheckBox.Images.UncheckedTracking = (Image)resources.GetObject(ResourceLookup.vw(1766445364));
        this.soundOptionOneCheckBox.LabelStyle = LabelStyle.NormalControl;
        this.soundOptionOneCheckBox.Location = new Point(312, 336);
        this.soundOptionOneCheckBox.Name = ResourceLookup.vw(1766445280);
        this.soundOptionOneCheckBox.Size = new Size(86, 18);
        this.soundOptionOneCheckBox.StateCommon.ShortText.Color1 = Color.Black;
        this.soundOptionOneCheckBox.StateCommon.ShortText.Font = new Font(ResourceLookup.vw(1766430538), 8f, FontStyle.Regular, GraphicsUnit.Point, 204);
        this.soundOptionOneCheckBox.StateCommon.ShortText.MultiLine = InheritBool.True;
        this.soundOptionOneCheckBox.StateCommon.ShortText.MultiLineH = PaletteRelativeAlign.Center;
        this.soundOptionOneCheckBox.StateCommon.ShortText.TextH = PaletteRelativeAlign.Center;
        this.soundOptionOneCheckBox.StateCommon.ShortText.TextV = PaletteRelativeAlign.Center;
        this.soundOptionOneCheckBox.TabIndex = 4;
        this.soundOptionOneCheckBox.Text = ResourceStrings.GetResourceText236();
        this.soundOptionOneCheckBox.Values.Text = ResourceStrings.GetResourceText236();
        this.soundOptionOneCheckBox.CheckedChanged += new EventHandler(this.OnOptionCheckedChanged);
        this.videoOptionTwoCheckBox.Checked = true;
        this.videoOptionTwoCheckBox.CheckState = CheckState.Checked;
        this.videoOptionTwoCheckBox.Images.CheckedNormal = (Image)resources.GetObject(ResourceLookup.vw(1766445299));
        this.videoOptionTwoCheckBox.Images.CheckedPressed = (Image)resources.GetObject(ResourceLookup.vw(1766445219));
        this.videoOptionTwoCheckBox.Images.CheckedTracking = (Image)resources.GetObject(ResourceLookup.vw(1766445204));
        this.videoOptionTwoCheckBox.Images.UncheckedNormal = (Image)resources.GetObject(ResourceLookup.vw(1766445126));
        this.videoOptionTwoCheckBox.Images.UncheckedPressed = (Image)resources.GetObject(ResourceLookup.vw(1766445064));
        this.videoOptionTwoCheckBox.Images.UncheckedTracking = (Image)resources.GetObject(ResourceLookup.vw(1766449147));
        this.videoOptionTwoCheckBox.LabelStyle = LabelStyle.NormalControl;
        this.videoOptionTwoCheckBox.Location = new Point(467, 370);
        this.videoOptionTwoCheckBox.Name = ResourceLookup.vw(1766449071);
        this.videoOptionTwoCheckBox.Size = new Size(114, 18);
        this.videoOptionTwoCheckBox.StateCommon.ShortText.Color1 = Color.Black;
        this.videoOptionTwoCheckBox.StateCommon.ShortText.Font = new Font(ResourceLookup.vw(1766430538), 8f, FontStyle.Regular, GraphicsUnit.Point, 204);
        this.videoOptionTwoCheckBox.StateCommon.ShortText.MultiLine = InheritBool.True;
        this.videoOptionTwoCheckBox.StateCommon.ShortText.MultiLineH = PaletteRelativeAlign.Center;
        this.videoOptionTwoCheckBox.StateCommon.ShortText.TextH = PaletteRelativeAlign.Center;
        this.videoOptionTwoCheckBox.StateCommon.ShortText.TextV = PaletteRelativeAlign.Center;
        this.videoOptionTwoCheckBox.TabIndex = 15;
        this.videoOptionTwoCheckBox.Text = ResourceStrings.GetResourceText240();
        this.videoOptionTwoCheckBox.Values.Text = ResourceStrings.GetResourceText240();
        this.videoOptionTwoCheckBox.CheckedChanged += new EventHandler(this.OnOptionCheckedChanged);
        this.videoOptionFourCheckBox.Checked = true;
        this.videoOptionFourCheckBox.CheckState = CheckState.Checked;
        this.videoOptionFourCheckBox.Images.CheckedNormal = (Image)resources.GetObject(ResourceLookup.vw(1766449034));
        this.videoOptionFourCheckBox.Images.CheckedPressed = (Image)resources.GetObject(ResourceLookup.vw(1766449006));
        this.videoOptionFourCheckBox.Images.CheckedTracking = (Image)resources.GetObject(ResourceLookup.vw(1766448963));
        this.videoOptionFourCheckBox.Images.UncheckedNormal = (Image)resources.GetObject(ResourceLookup.vw(1766448953));
        this.videoOptionFourCheckBox.Images.UncheckedPressed = (Image)resources.GetObject(ResourceLookup.vw(1766448927));
        this.videoOptionFourCheckBox.Images.UncheckedTracking = (Image)resources.GetObject(ResourceLookup.vw(1766448886));
        this.videoOptionFourCheckBox.LabelStyle = LabelStyle.NormalControl;
        this.videoOptionFourCheckBox.Location = new Point(467, 434);
        this.videoOptionFourCheckBox.Name = ResourceLookup.vw(1766448814);
        this.videoOptionFourCheckBox.Size = new Size(104, 18);
        this.videoOptionFourCheckBox.StateCommon.ShortText.Color1 = Color.Black;
        this.videoOptionFourCheckBox.StateCommon.ShortText.Font = new Font(ResourceLookup.vw(1766430538), 8f, FontStyle.Regular, GraphicsUnit.Point, 204);
        this.videoOptionFourCheckBox.StateCommon.ShortText.MultiLine = InheritBool.True;
        this.videoOptionFourCheckBox.StateCommon.ShortText.MultiLineH = PaletteRelativeAlign.Center;
        this.videoOptionFourCheckBox.StateCommon.ShortText.TextH = PaletteRelativeAlign.Center;
        this.videoOptionFourCheckBox.StateCommon.ShortText.TextV = PaletteRelativeAlign.Center;
        this.videoOptionFourCheckBox.TabIndex = 5;
        this.videoOptionFourCheckBox.Text = ResourceStrings.GetResourceText253();
        this.videoOptionFourCheckBox.Values.Text = ResourceStrings.GetResourceText253();
        this.videoOptionFourCheckBox.CheckedChanged += new EventHandler(this.OnOptionCheckedChanged);
        this.imageSourceOneCheckBox.Checked = true;
        this.imageSourceOneCheckBox.CheckState = CheckState.Checked;
        this.imageSourceOneCheckBox.Images.CheckedNormal = (Image)resources.GetObject(ResourceLookup.vw(1766448829));
        this.imageSourceOneCheckBox.Images.CheckedPressed = (Image)resources.GetObject(ResourceLookup.vw(1766448744));
        this.imageSourceOneCheckBox.Images.CheckedTracking = (Image)resources.GetObject(ResourceLookup.vw(1766448708));
        this.imageSourceOneCheckBox.Images.UncheckedNormal = (Image)resources.GetObject(ResourceLookup.vw(1766448689));
        this.imageSourceOneCheckBox.Images.UncheckedPressed = (Image)resources.GetObject(ResourceLookup.vw(1766448622));
        this.imageSourceOneCheckBox.Images.UncheckedTracking = (Image)resources.GetObject(ResourceLookup.vw(1766448604));
        this.imageSourceOneCheckBox.LabelStyle = LabelStyle.NormalControl;
        this.imageSourceOneCheckBox.Location = new Point(157, 336);
        this.imageSourceOneCheckBox.Name = ResourceLookup.vw(1766448523);
        this.imageSourceOneCheckBox.Size = new Size(95, 18);
        this.imageSourceOneCheckBox.StateCommon.ShortText.Color1 = Color.Black;
        this.imageSourceOneCheckBox.StateCommon.ShortText.Font = new Font(ResourceLookup.vw(1766430538), 8f, FontStyle.Regular, GraphicsUnit.Point, 204);
        this.imageSourceOneCheckBox.StateCommon.ShortText.MultiLine = InheritBool.True;
        this.imageSourceOneCheckBox.StateCommon.ShortText.MultiLineH = PaletteRelativeAlign.Center;
        this.imageSourceOneCheckBox.StateCommon.ShortText.TextH = PaletteRelativeAlign.Center;
        this.imageSourceOneCheckBox.StateCommon.ShortText.TextV = PaletteRelativeAlign.Center;
        this.imageSourceOneCheckBox.TabIndex = 14;
        this.imageSourceOneCheckBox.Text = ResourceStrings.GetResourceText256();
        this.imageSourceOneCheckBox.Values.Text = ResourceStrings.GetResourceText256();
        this.imageSourceOneCheckBox.CheckedChanged += new EventHandler(this.OnOptionCheckedChanged);
        this.videoOptionThreeCheckBox.Checked = true;
        this.videoOptionThreeCheckBox.CheckState = CheckState.Checked;
        this.videoOptionThreeCheckBox.Images.CheckedNormal = (Image)resources.GetObject(ResourceLookup.vw(1766448529));
        this.videoOptionThreeCheckBox.Images.CheckedPressed = (Image)resources.GetObject(ResourceLookup.vw(1766448502));
        this.videoOptionThreeCheckBox.Images.CheckedTracking = (Image)resources.GetObject(ResourceLookup.vw(1766448428));
        this.videoOptionThreeCheckBox.Images.UncheckedNormal = (Image)resources.GetObject(ResourceLookup.vw(1766448387));
        this.videoOptionThreeCheckBox.Images.UncheckedPressed = (Image)resources.GetObject(ResourceLookup.vw(1766448378));
        this.videoOptionThreeCheckBox.Images.UncheckedTracking = (Image)resources.GetObject(ResourceLookup.vw(1766448338));
        this.videoOptionThreeCheckBox.LabelStyle = LabelStyle.NormalControl;
        this.videoOptionThreeCheckBox.Location = new Point(467, 403);
        this.videoOptionThreeCheckBox.Name = ResourceLookup.vw(1766448267);
        this.videoOptionThreeCheckBox.Size = new Size(72, 18);
        this.videoOptionThreeCheckBox.StateCommon.ShortText.Color1 = Color.Black;
        this.videoOptionThreeCheckBox.StateCommon.ShortText.Font = new Font(ResourceLookup.vw(1766430538), 8f, FontStyle.Regular, GraphicsUnit.Point, 204);
        this.videoOptionThreeCheckBox.StateCommon.ShortText.MultiLine = InheritBool.True;
        this.videoOptionThreeCheckBox.StateCommon.ShortText.MultiLineH = PaletteRelativeAlign.Center;
        this.videoOptionThreeCheckBox.StateCommon.ShortText.TextH = PaletteRelativeAlign.Center;
        this.videoOptionThreeCheckBox.StateCommon.ShortText.TextV = PaletteRelativeAlign.Center;
        this.videoOptionThreeCheckBox.TabIndex = 6;
        this.videoOptionThreeCheckBox.Text = ResourceStrings.GetResourceText255();
        this.videoOptionThreeCheckBox.Values.Text = ResourceStrings.GetResourceText255();
        this.videoOptionThreeCheckBox.CheckedChanged += new EventHandler(this.OnOptionCheckedChanged);
        this.documentOptionTwoCheckBox.Checked = true;
        this.documentOptionTwoCheckBox.CheckState = CheckState.Checked;
        this.documentOptionTwoCheckBox.Images.CheckedNormal = (Image)resources.GetObject(ResourceLookup.vw(1766448283));
        this.documentOptionTwoCheckBox.Images.CheckedPressed = (Image)resources.GetObject(ResourceLookup.vw(1766448255));
        this.documentOptionTwoCheckBox.Images.CheckedTracking = (Image)resources.GetObject(ResourceLookup.vw(1766448212));
        this.documentOptionTwoCheckBox.Images.UncheckedNormal = (Image)resources.GetObject(ResourceLookup.vw(1766448138));
        this.documentOptionTwoCheckBox.Images.UncheckedPressed = (Image)resources.GetObject(ResourceLookup.vw(1766448096));
        this.documentOptionTwoCheckBox.Images.UncheckedTracking = (Image)resources.GetObject(ResourceLookup.vw(1766448071));
        this.documentOptionTwoCheckBox.LabelStyle = LabelStyle.NormalControl;
        this.documentOptionTwoCheckBox.Location = new Point(621, 370);
        this.documentOptionTwoCheckBox.Name = ResourceLookup.vw(1766448063);
        this.documentOptionTwoCheckBox.Size = new Size(74, 18);
        this.documentOptionTwoCheckBox.StateCommon.ShortText.Color1 = Color.Black;
        this.documentOptionTwoCheckBox.StateCommon.ShortText.Font = new Font(ResourceLookup.vw(1766430538), 8f, FontStyle.Regular, GraphicsUnit.Point, 204);
        this.documentOptionTwoCheckBox.StateCommon.ShortText.MultiLine = InheritBool.True;
        this.documentOptionTwoCheckBox.StateCommon.ShortText.MultiLineH = PaletteRelativeAlign.Center;
        this.documentOptionTwoCheckBox.StateCommon.ShortText.TextH = PaletteRelativeAlign.Center;
        this.documentOptionTwoCheckBox.StateCommon.ShortText.TextV = PaletteRelativeAlign.Center;
        this.documentOptionTwoCheckBox.TabIndex = 13;
        this.documentOptionTwoCheckBox.Text = ResourceLookup.vw(1766448014);
        this.documentOptionTwoCheckBox.Values.Text = ResourceLookup.vw(1766448014);
        this.documentOptionTwoCheckBox.CheckedChanged += new EventHandler(this.OnOptionCheckedChanged);
        this.imageSourceThreeCheckBox.Checked = true;
        this.imageSourceThreeCheckBox.CheckState = CheckState.Checked;
        this.imageSourceThreeCheckBox.Images.CheckedNormal = (Image)resources.GetObject(ResourceLookup.vw(1766448031));
        this.imageSourceThreeCheckBox.Images.CheckedPressed = (Image)resources.GetObject(ResourceLookup.vw(1766447987));
        this.imageSourceThreeCheckBox.Images.CheckedTracking = (Image)resources.GetObject(ResourceLookup.vw(1766447912));
        this.imageSourceThreeCheckBox.Images.UncheckedNormal = (Image)resources.GetObject(ResourceLookup.vw(1766447886));
        this.imageSourceThreeCheckBox.Images.UncheckedPressed = (Image)resources.GetObject(ResourceLookup.vw(1766447844));
        this.imageSourceThreeCheckBox.Images.UncheckedTracking = (Image)resources.GetObject(ResourceLookup.vw(1766447835));
        this.imageSourceThreeCheckBox.LabelStyle = LabelStyle.NormalControl;
        this.imageSourceThreeCheckBox.Location = new Point(157, 403);
        this.imageSourceThreeCheckBox.Name = ResourceLookup.vw(1766447795);
        this.imageSourceThreeCheckBox.Size = new Size(84, 18);
        this.imageSourceThreeCheckBox.StateCommon.ShortText.Color1 = Color.Black;
        this.imageSourceThreeCheckBox.StateCommon.ShortText.Font = new Font(ResourceLookup.vw(1766430538), 8f, FontStyle.Regular, GraphicsUnit.Point, 204);
        this.imageSourceThreeCheckBox.StateCommon.ShortText.MultiLine = InheritBool.True;
        this.imageSourceThreeCheckBox.StateCommon.ShortText.MultiLineH = PaletteRelativeAlign.Center;
        this.imageSourceThreeCheckBox.StateCommon.ShortText.TextH = PaletteRelativeAlign.Center;
        this.imageSourceThreeCheckBox.StateCommon.ShortText.TextV = PaletteRelativeAlign.Center;
        this.imageSourceThreeCheckBox.TabIndex = 7;
        this.imageSourceThreeCheckBox.Text = ResourceStrings.GetResourceText251();
        this.imageSourceThreeCheckBox.Values.Text = ResourceStrings.GetResourceText251();
        this.imageSourceThreeCheckBox.CheckedChanged += new EventHandler(this.OnOptionCheckedChanged);
        this.videoOptionOneCheckBox.Checked = true;
        this.videoOptionOneCheckBox.CheckState = CheckState.Checked;
        this.videoOptionOneCheckBox.Images.CheckedNormal = (Image)resources.GetObject(ResourceLookup.vw(1766447746));
        this.videoOptionOneCheckBox.Images.CheckedPressed = (Image)resources.GetObject(ResourceLookup.vw(1766447718));
        this.videoOptionOneCheckBox.Images.CheckedTracking = (Image)resources.GetObject(ResourceLookup.vw(1766447707));
        this.videoOptionOneCheckBox.Images.UncheckedNormal = (Image)resources.GetObject(ResourceLookup.vw(1766447665));
        this.videoOptionOneCheckBox.Images.UncheckedPressed = (Image)resources.GetObject(ResourceLookup.vw(1766447639));
        this.videoOptionOneCheckBox.Images.UncheckedTracking = (Image)resources.GetObject(ResourceLookup.vw(1766447566));
        this.videoOptionOneCheckBox.LabelStyle = LabelStyle.NormalControl;
        this.videoOptionOneCheckBox.Location = new Point(467, 336);
        this.videoOptionOneCheckBox.Name = ResourceLookup.vw(1766447526);
        this.videoOptionOneCheckBox.Size = new Size(137, 18);
        this.videoOptionOneCheckBox.StateCommon.ShortText.Color1 = Color.Black;
        this.videoOptionOneCheckBox.StateCommon.ShortText.Font = new Font(ResourceLookup.vw(1766430538), 8f, FontStyle.Regular, GraphicsUnit.Point, 204);
        this.videoOptionOneCheckBox.StateCommon.ShortText.MultiLine = InheritBool.True;
        this.videoOptionOneCheckBox.StateCommon.ShortText.MultiLineH = PaletteRelativeAlign.Center;
        this.videoOptionOneCheckBox.StateCommon.ShortText.TextH = PaletteRelativeAlign.Center;
        this.videoOptionOneCheckBox.StateCommon.ShortText.TextV = PaletteRelativeAlign.Center;
        this.videoOptionOneCheckBox.TabIndex = 12;
        this.videoOptionOneCheckBox.Text = ResourceStrings.GetResourceText239();
        this.videoOptionOneCheckBox.Values.Text = ResourceStrings.GetResourceText239();
        this.videoOptionOneCheckBox.CheckedChanged += new EventHandler(this.OnOptionCheckedChanged);
        this.imageSourceTwoCheckBox.Checked = true;
        this.imageSourceTwoCheckBox.CheckState = CheckState.Checked;
        this.imageSourceTwoCheckBox.Images.CheckedNormal = (Image)resources.GetObject(ResourceLookup.vw(1766447541));
        this.imageSourceTwoCheckBox.Images.CheckedPressed = (Image)resources.GetObject(ResourceLookup.vw(1766447466));
        this.imageSourceTwoCheckBox.Images.CheckedTracking = (Image)resources.GetObject(ResourceLookup.vw(1766447424));
        this.imageSourceTwoCheckBox.Images.UncheckedNormal = (Image)resources.GetObject(ResourceLookup.vw(1766447399));
        this.imageSourceTwoCheckBox.Images.UncheckedPressed = (Image)resources.GetObject(ResourceLookup.vw(1766447390));
        this.imageSourceTwoCheckBox.Images.UncheckedTracking = (Image)resources.GetObject(ResourceLookup.vw(1766447350));
        this.imageSourceTwoCheckBox.LabelStyle = LabelStyle.NormalControl;
        this.imageSourceTwoCheckBox.Location = new Point(157, 370);
        this.imageSourceTwoCheckBox.Name = ResourceLookup.vw(1766447279);
        this.imageSourceTwoCheckBox.Size = new Size(88, 18);
        this.imageSourceTwoCheckBox.StateCommon.ShortText.Color1 = Color.Black;
        this.imageSourceTwoCheckBox.StateCommon.ShortText.Font = new Font(ResourceLookup.vw(1766430538), 8f, FontStyle.Regular, GraphicsUnit.Point, 204);
        this.imageSourceTwoCheckBox.StateCommon.ShortText.MultiLine = InheritBool.True;
        this.imageSourceTwoCheckBox.StateCommon.ShortText.MultiLineH = PaletteRelativeAlign.Center;
        this.imageSourceTwoCheckBox.StateCommon.ShortText.TextH = PaletteRelativeAlign.Center;
        this.imageSourceTwoCheckBox.StateCommon.ShortText.TextV = PaletteRelativeAlign.Center;
        this.imageSourceTwoCheckBox.TabIndex = 8;
        this.imageSourceTwoCheckBox.Text = ResourceStrings.GetResourceText250();
        this.imageSourceTwoCheckBox.Values.Text = ResourceStrings.GetResourceText250();
        this.imageSourceTwoCheckBox.CheckedChanged += new EventHandler(this.OnOptionCheckedChanged);
        this.documentOptionOneCheckBox.Checked = true;
        this.documentOptionOneCheckBox.CheckState = CheckState.Checked;
        this.documentOptionOneCheckBox.Images.CheckedNormal = (Image)resources.GetObject(ResourceLookup.vw(1766447295));
        this.documentOptionOneCheckBox.Images.CheckedPressed = (Image)resources.GetObject(ResourceLookup.vw(1766447251));
        this.documentOptionOneCheckBox.Images.CheckedTracking = (Image)resources.GetObject(ResourceLookup.vw(1766447176));
        this.documentOptionOneCheckBox.Images.UncheckedNormal = (Image)resources.GetObject(ResourceLookup.vw(1766447150));
        this.documentOptionOneCheckBox.Images.UncheckedPressed = (Image)resources.GetObject(ResourceLookup.vw(1766447108));
        this.documentOptionOneCheckBox.Images.UncheckedTracking = (Image)resources.GetObject(ResourceLookup.vw(1766443003));
        this.documentOptionOneCheckBox.LabelStyle = LabelStyle.NormalControl;
        this.documentOptionOneCheckBox.Location = new Point(621, 336);
        this.documentOptionOneCheckBox.Name = ResourceLookup.vw(1766442963);
        this.documentOptionOneCheckBox.Size = new Size(60, 18);
        this.documentOptionOneCheckBox.StateCommon.ShortText.Color1 = Color.Black;
        this.documentOptionOneCheckBox.StateCommon.ShortText.Font = new Font(ResourceLookup.vw(1766430538), 8f, FontStyle.Regular, GraphicsUnit.Point, 204);
        this.documentOptionOneCheckBox.StateCommon.ShortText.MultiLine = InheritBool.True;
        this.documentOptionOneCheckBox.StateCommon.ShortText.MultiLineH = PaletteRelativeAlign.Center;
        this.documentOptionOneCheckBox.StateCommon.ShortText.TextH = PaletteRelativeAlign.Center;
        this.documentOptionOneCheckBox.StateCommon.ShortText.TextV = PaletteRelativeAlign.Center;
        this.documentOptionOneCheckBox.TabIndex = 9;
        this.documentOptionOneCheckBox.Text = ResourceLookup.vw(1766447028);
        this.documentOptionOneCheckBox.Values.Text = ResourceLookup.vw(1766447028);
        this.documentOptionOneCheckBox.CheckedChanged += new EventHandler(this.OnOptionCheckedChanged);
        this.soundOptionTwoCheckBox.Checked = true;
        this.soundOptionTwoCheckBox.CheckState = CheckState.Checked;
        this.soundOptionTwoCheckBox.Images.CheckedNormal = (Image)resources.GetObject(ResourceLookup.vw(1766442914));
        this.soundOptionTwoCheckBox.Images.CheckedPressed = (Image)resources.GetObject(ResourceLookup.vw(1766442905));
        this.soundOptionTwoCheckBox.Images.CheckedTracking = (Image)resources.GetObject(ResourceLookup.vw(1766442865));
        this.soundOptionTwoCheckBox.Images.UncheckedNormal = (Image)resources.GetObject(ResourceLookup.vw(1766442794));
        this.soundOptionTwoCheckBox.Images.UncheckedPressed = (Image)resources.GetObject(ResourceLookup.vw(1766442755));
        this.soundOptionTwoCheckBox.Images.UncheckedTracking = (Image)resources.GetObject(ResourceLookup.vw(1766442749));
        this.soundOptionTwoCheckBox.LabelStyle = LabelStyle.NormalControl;
        this.soundOptionTwoCheckBox.Location = new Point(312, 370);
        this.soundOptionTwoCheckBox.Name = ResourceLookup.vw(1766442664);
        this.soundOptionTwoCheckBox.Size = new Size(101, 18);
        this.soundOptionTwoCheckBox.StateCommon.ShortText.Color1 = Color.Black;
        this.soundOptionTwoCheckBox.StateCommon.ShortText.Font = new Font(ResourceLookup.vw(1766430538), 8f, FontStyle.Regular, GraphicsUnit.Point, 204);
        this.soundOptionTwoCheckBox.StateCommon.ShortText.MultiLine = InheritBool.True;
        this.soundOptionTwoCheckBox.StateCommon.ShortText.MultiLineH = PaletteRelativeAlign.Center;
        this.soundOptionTwoCheckBox.StateCommon.ShortText.TextH = PaletteRelativeAlign.Center;
        this.soundOptionTwoCheckBox.StateCommon.ShortText.TextV = PaletteRelativeAlign.Center;
        this.soundOptionTwoCheckBox.TabIndex = 10;
        this.soundOptionTwoCheckBox.Text = ResourceStrings.GetResourceText246();
        this.soundOptionTwoCheckBox.Values.Text = ResourceStrings.GetResourceText246();
        this.soundOptionTwoCheckBox.CheckedChanged += new EventHandler(this.OnOptionCheckedChanged);
        this.imageGroupCheckBox.Checked = true;
        this.imageGroupCheckBox.CheckState = CheckState.Checked;
        this.imageGroupCheckBox.Images.CheckedNormal = (Image)resources.GetObject(ResourceLookup.vw(1766442682));
        this.imageGroupCheckBox.Images.CheckedPressed = (Image)resources.GetObject(ResourceLookup.vw(1766442653));
        this.imageGroupCheckBox.Images.CheckedTracking = (Image)resources.GetObject(ResourceLookup.vw(1766442609));
        this.imageGroupCheckBox.Images.UncheckedNormal = (Image)resources.GetObject(ResourceLookup.vw(1766442582));
        this.imageGroupCheckBox.Images.UncheckedPressed = (Image)resources.GetObject(ResourceLookup.vw(1766442507));
        this.imageGroupCheckBox.Images.UncheckedTracking = (Image)resources.GetObject(ResourceLookup.vw(1766442465));
        this.imageGroupCheckBox.LabelStyle = LabelStyle.NormalControl;
        this.imageGroupCheckBox.Location = new Point(152, 300);
        this.imageGroupCheckBox.Name = ResourceLookup.vw(1766442456);
        this.imageGroupCheckBox.Size = new Size(127, 18);
        this.imageGroupCheckBox.StateCommon.Image.ImageV = PaletteRelativeAlign.Near;
        this.imageGroupCheckBox.StateCommon.ShortText.Color1 = Color.Black;
        this.imageGroupCheckBox.StateCommon.ShortText.Font = new Font(ResourceLookup.vw(1766430538), 8f, FontStyle.Regular, GraphicsUnit.Point, 204);
        this.imageGroupCheckBox.StateCommon.ShortText.MultiLine = InheritBool.True;
        this.imageGroupCheckBox.StateCommon.ShortText.MultiLineH = PaletteRelativeAlign.Center;
        this.imageGroupCheckBox.StateCommon.ShortText.TextH = PaletteRelativeAlign.Center;
        this.imageGroupCheckBox.StateCommon.ShortText.TextV = PaletteRelativeAlign.Center;
        this.imageGroupCheckBox.TabIndex = 54;
        this.imageGroupCheckBox.Text = ResourceStrings.GetResourceText252();
        this.imageGroupCheckBox.Values.Text = ResourceStrings.GetResourceText252();
        this.imageGroupCheckBox.CheckedChanged += new EventHandler(this.OnImageGroupCheckedChanged);
        this.soundGroupCheckBox.Checked = true;
        this.soundGroupCheckBox.CheckState = CheckState.Checked;
        this.soundGroupCheckBox.Images.CheckedNormal = (Image)resources.GetObject(ResourceLookup.vw(1766442454));
        this.soundGroupCheckBox.Images.CheckedPressed = (Image)resources.GetObject(ResourceLookup.vw(1766442422));
        this.soundGroupCheckBox.Images.CheckedTracking = (Image)resources.GetObject(ResourceLookup.vw(1766442391));
        this.soundGroupCheckBox.Images.UncheckedNormal = (Image)resources.GetObject(ResourceLookup.vw(1766442313));
        this.soundGroupCheckBox.Images.UncheckedPressed = (Image)resources.GetObject(ResourceLookup.vw(1766442283));
        this.soundGroupCheckBox.Images.UncheckedTracking = (Image)resources.GetObject(ResourceLookup.vw(1766442254));
        this.soundGroupCheckBox.LabelStyle = LabelStyle.NormalControl;
        this.soundGroupCheckBox.Location = new Point(307, 300);
        this.soundGroupCheckBox.Name = ResourceLookup.vw(1766442210);
        this.soundGroupCheckBox.Size = new Size(141, 18);
        this.soundGroupCheckBox.StateCommon.ShortText.Color1 = Color.Black;
        this.soundGroupCheckBox.StateCommon.ShortText.Font = new Font(ResourceLookup.vw(1766430538), 8f, FontStyle.Regular, GraphicsUnit.Point, 204);
        this.soundGroupCheckBox.StateCommon.ShortText.MultiLine = InheritBool.True;
        this.soundGroupCheckBox.StateCommon.ShortText.MultiLineH = PaletteRelativeAlign.Center;
        this.soundGroupCheckBox.StateCommon.ShortText.TextH = PaletteRelativeAlign.Center;
        this.soundGroupCheckBox.StateCommon.ShortText.TextV = PaletteRelativeAlign.Center;
        this.soundGroupCheckBox.TabIndex = 55;
        this.soundGroupCheckBox.Text = ResourceStrings.GetResourceText235();
        this.soundGroupCheckBox.Values.Text = ResourceStrings.GetResourceText235();
        this.soundGroupCheckBox.CheckedChanged += new EventHandler(this.OnSoundGroupCheckedChanged);
        this.videoGroupCheckBox.Checked = true;
        this.videoGroupCheckBox.CheckState = CheckState.Checked;
        this.videoGroupCheckBox.Images.CheckedNormal = (Image)resources.GetObject(ResourceLookup.vw(1766442237));
        this.videoGroupCheckBox.Images.CheckedPressed = (Image)resources.GetObject(ResourceLookup.vw(1766442206));
        this.videoGroupCheckBox.Images.CheckedTracking = (Image)resources.GetObject(ResourceLookup.vw(1766442160));
        this.videoGroupCheckBox.Images.UncheckedNormal = (Image)resources.GetObject(ResourceLookup.vw(1766442131));
        this.videoGroupCheckBox.Images.UncheckedPressed = (Image)resources.GetObject(ResourceLookup.vw(1766442102));
        this.videoGroupCheckBox.Images.UncheckedTracking = (Image)resources.GetObject(ResourceLookup.vw(1766442026));
        this.videoGroupCheckBox.LabelStyle = LabelStyle.NormalControl;
        this.videoGroupCheckBox.Location = new Point(462, 300);
        this.videoGroupCheckBox.Name = ResourceLookup.vw(1766441999);
        this.videoGroupCheckBox.Size = new Size(114, 18);
        this.videoGroupCheckBox.StateCommon.ShortText.Color1 = Color.Black;
        this.videoGroupCheckBox.StateCommon.ShortText.Font = new Font(ResourceLookup.vw(1766430538), 8f, FontStyle.Regular, GraphicsUnit.Point, 204);
        this.videoGroupCheckBox.StateCommon.ShortText.MultiLine = InheritBool.True;
        this.videoGroupCheckBox.StateCommon.ShortText.MultiLineH = PaletteRelativeAlign.Center;
        this.videoGroupCheckBox.StateCommon.ShortText.TextH = PaletteRelativeAlign.Center;
        this.videoGroupCheckBox.StateCommon.ShortText.TextV = PaletteRelativeAlign.Center;
        this.videoGroupCheckBox.TabIndex = 56;
        this.videoGroupCheckBox.Text = ResourceStrings.GetResourceText254();
        this.videoGroupCheckBox.Values.Text = ResourceStrings.GetResourceText254();
        this.videoGroupCheckBox.CheckedChanged += new EventHandler(this.OnVideoGroupCheckedChanged);
        this.documentGroupCheckBox.Checked = true;
        this.documentGroupCheckBox.CheckState = CheckState.Checked;
        this.documentGroupCheckBox.Images.CheckedNormal = (Image)resources.GetObject(ResourceLookup.vw(1766442011));
        this.documentGroupCheckBox.Images.CheckedPressed = (Image)resources.GetObject(ResourceLookup.vw(1766441981));
        this.documentGroupCheckBox.Images.CheckedTracking = (Image)resources.GetObject(ResourceLookup.vw(1766441936));
        this.documentGroupCheckBox.Images.UncheckedNormal = (Image)resources.GetObject(ResourceLookup.vw(1766441908));
        this.documentGroupCheckBox.Images.UncheckedPressed = (Image)resources.GetObject(ResourceLookup.vw(1766441832));
        this.documentGroupCheckBox.Images.UncheckedTracking = (Image)resources.GetObject(ResourceLookup.vw(1766441805));
        this.documentGroupCheckBox.LabelStyle = LabelStyle.NormalControl;
        this.documentGroupCheckBox.Location = new Point(616, 300);
        this.documentGroupCheckBox.Name = ResourceLookup.vw(1766441763);
        this.documentGroupCheckBox.Size = new Size(45, 18);
        this.documentGroupCheckBox.StateCommon.ShortText.Color1 = Color.Black;
        this.documentGroupCheckBox.StateCommon.ShortText.Font = new Font(ResourceLookup.vw(1766430538), 8f, FontStyle.Regular, GraphicsUnit.Point, 204);
        this.documentGroupCheckBox.StateCommon.ShortText.MultiLine = InheritBool.True;
        this.documentGroupCheckBox.StateCommon.ShortText.MultiLineH = PaletteRelativeAlign.Center;
        this.documentGroupCheckBox.StateCommon.ShortText.TextH = PaletteRelativeAlign.Center;
        this.documentGroupCheckBox.StateCommon.ShortText.TextV = PaletteRelativeAlign.Center;
        this.documentGroupCheckBox.TabIndex = 57;
        this.documentGroupCheckBox.Text = ResourceLookup.vw(1766441776);
        this.documentGroupCheckBox.Values.Text = ResourceLookup.vw(1766441776);
        this.documentGroupCheckBox.CheckedChanged += new EventHandler(this.OnDocumentGroupCheckedChanged);
        this.ColumnHeaderOne.AutoSize = false;
        this.ColumnHeaderOne.Location = new Point(148, 127);
        this.ColumnHeaderOne.Name = ResourceLookup.vw(1766441740);
        this.ColumnHeaderOne.Size = new Size(153, 25);
        this.ColumnHeaderOne.StateCommon.ShortText.Color1 = Color.SteelBlue;
        this.ColumnHeaderOne.StateCommon.ShortText.Font = new Font(ResourceLookup.vw(1766430538), 10f, FontStyle.Bold, GraphicsUnit.Point, 238);
        this.ColumnHeaderOne.StateCommon.ShortText.TextH = PaletteRelativeAlign.Center;
        this.ColumnHeaderOne.StateCommon.ShortText.TextV = PaletteRelativeAlign.Center;
        this.ColumnHeaderOne.TabIndex = 65;
        this.ColumnHeaderOne.Values.Text = ResourceLookup.vw(1766441753);
        this.ColumnHeaderTwo.AutoSize = false;
        this.ColumnHeaderTwo.Location = new Point(304, 127);
        this.ColumnHeaderTwo.Name = ResourceLookup.vw(1766441708);
        this.ColumnHeaderTwo.Size = new Size(153, 25);
        this.ColumnHeaderTwo.StateCommon.ShortText.Color1 = Color.SteelBlue;
        this.ColumnHeaderTwo.StateCommon.ShortText.Font = new Font(ResourceLookup.vw(1766430538), 10f, FontStyle.Bold, GraphicsUnit.Point, 238);
        this.ColumnHeaderTwo.StateCommon.ShortText.TextH = PaletteRelativeAlign.Center;
        this.ColumnHeaderTwo.StateCommon.ShortText.TextV = PaletteRelativeAlign.Center;
        this.ColumnHeaderTwo.TabIndex = 66;
        this.ColumnHeaderTwo.Values.Text = ResourceLookup.vw(1766441721);
        this.ColumnHeaderTwo.MouseClick += new MouseEventHandler(this.OnColumnHeaderTwoClick);
        this.ColumnHeaderThree.AutoSize = false;
        this.ColumnHeaderThree.Location = new Point(456, 127);
        this.ColumnHeaderThree.Name = ResourceLookup.vw(1766441688);
        this.ColumnHeaderThree.Size = new Size(153, 25);
        this.ColumnHeaderThree.StateCommon.ShortText.Color1 = Color.SteelBlue;
        this.ColumnHeaderThree.StateCommon.ShortText.Font = new Font(ResourceLookup.vw(1766430538), 10f, FontStyle.Bold, GraphicsUnit.Point, 238);
        this.ColumnHeaderThree.StateCommon.ShortText.TextH = PaletteRelativeAlign.Center;
        this.ColumnHeaderThree.StateCommon.ShortText.TextV = PaletteRelativeAlign.Center;
        this.ColumnHeaderThree.TabIndex = 67;
        this.ColumnHeaderThree.Values.Text = ResourceLookup.vw(1766441685);
        this.ColumnHeaderThree.MouseClick += new MouseEventHandler(this.OnColumnHeaderThreeClick);
        this.ColumnHeaderFour.AutoSize = false;
        this.ColumnHeaderFour.Location = new Point(610, 127);
        this.ColumnHeaderFour.Name = ResourceLookup.vw(1766441634);
        this.ColumnHeaderFour.Size = new Size(153, 25);
        this.ColumnHeaderFour.StateCommon.ShortText.Color1 = Color.SteelBlue;
        this.ColumnHeaderFour.StateCommon.ShortText.Font = new Font(ResourceLookup.vw(1766430538), 10f, FontStyle.Bold, GraphicsUnit.Point, 238);
        this.ColumnHeaderFour.StateCommon.ShortText.TextH = PaletteRelativeAlign.Center;
        this.ColumnHeaderFour.StateCommon.ShortText.TextV = PaletteRelativeAlign.Center;
        this.ColumnHeaderFour.TabIndex = 68;
        this.ColumnHeaderFour.Values.Text = ResourceLookup.vw(1766441663);
        this.ColumnHeaderFour.MouseClick += new MouseEventHandler(this.OnColumnHeaderFourClick);
        this.FooterLabel.Location = new Point(317, 536);
        this.FooterLabel.Name = ResourceLookup.vw(1766432433);
        this.FooterLabel.Size = new Size(67, 21);
        this.FooterLabel.StateCommon.ShortText.Color1 = Color.White;
        this.FooterLabel.StateCommon.ShortText.Font = new Font(ResourceLookup.vw(1766430538), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 238);
        this.FooterLabel.TabIndex = 109;
        this.FooterLabel.Values.Text = ResourceStrings.GetResourceText170();
        this.documentOptionThreeCheckBox.Checked = true;
        this.documentOptionThreeCheckBox.CheckState = CheckState.Checked;
        this.documentOptionThreeCheckBox.Images.CheckedNormal = (Image)resources.GetObject(ResourceLookup.vw(1766441614));
        this.documentOptionThreeCheckBox.Images.CheckedPressed = (Image)resources.GetObject(ResourceLookup.vw(1766441570));
        this.documentOptionThreeCheckBox.Images.CheckedTracking = (Image)resources.GetObject(ResourceLookup.vw(1766441543));
        this.documentOptionThreeCheckBox.Images.UncheckedNormal = (Image)resources.GetObject(ResourceLookup.vw(1766441533));
        this.documentOptionThreeCheckBox.Images.UncheckedPressed = (Image)resources.GetObject(ResourceLookup.vw(1766441491));
        this.documentOptionThreeCheckBox.Images.UncheckedTracking = (Image)resources.GetObject(ResourceLookup.vw(1766441418));
        this.documentOptionThreeCheckBox.LabelStyle = LabelStyle.NormalControl;
        this.documentOptionThreeCheckBox.Location = new Point(621, 403);
        this.documentOptionThreeCheckBox.Name = ResourceLookup.vw(1766441378);
        this.documentOptionThreeCheckBox.Size = new Size(91, 18);
        this.documentOptionThreeCheckBox.StateCommon.ShortText.Color1 = Color.Black;
        this.documentOptionThreeCheckBox.StateCommon.ShortText.Font = new Font(ResourceLookup.vw(1766430538), 8f, FontStyle.Regular, GraphicsUnit.Point, 204);
        this.documentOptionThreeCheckBox.StateCommon.ShortText.MultiLine = InheritBool.True;
        this.documentOptionThreeCheckBox.StateCommon.ShortText.MultiLineH = PaletteRelativeAlign.Center;
        this.documentOptionThreeCheckBox.StateCommon.ShortText.TextH = PaletteRelativeAlign.Center;
        this.documentOptionThreeCheckBox.StateCommon.ShortText.TextV = PaletteRelativeAlign.Center;
        this.documentOptionThreeCheckBox.TabIndex = 110;
        this.documentOptionThreeCheckBox.Text = ResourceLookup.vw(1766441393);
        this.documentOptionThreeCheckBox.Values.Text = ResourceLookup.vw(1766441393);
        this.documentOptionThreeCheckBox.CheckedChanged += new EventHandler(this.OnOptionCheckedChanged);
        this.helpPictureBox.BackColor = Color.Transparent;
        this.helpPictureBox.Image = ImageResources.GetHelpIcon();
        this.helpPictureBox.Location = new Point(550, 538);
        this.helpPictureBox.Margin = new Padding(0);
        this.helpPictureBox.Name = ResourceLookup.vw(1766432485);
        this.helpPictureBox.Size = new Size(16, 16);
        this.helpPictureBox.TabIndex = 122;
        this.helpPictureBox.TabStop = false;
        this.helpLinkLabel.Location = new Point(569, 536);
        this.helpLinkLabel.Name = ResourceLookup.vw(1766432510);
        this.helpLinkLabel.OverrideFocus.DrawFocus = InheritBool.False;
        this.helpLinkLabel.OverrideNotVisited.ShortText.Color1 = Color.White;
        this.helpLinkLabel.OverridePressed.ShortText.Color1 = Color.White;
        this.helpLinkLabel.OverrideVisited.ShortText.Color1 = Color.White;
        this.helpLinkLabel.Size = new Size(36, 20);
        this.helpLinkLabel.StateCommon.DrawFocus = InheritBool.False;
        this.helpLinkLabel.StateCommon.ShortText.Color1 = Color.White;
        this.helpLinkLabel.StateCommon.ShortText.Color2 = Color.White;
        this.helpLinkLabel.TabIndex = 121;
        this.helpLinkLabel.Values.Text = ResourceStrings.GetResourceText021();
        this.helpLinkLabel.LinkClicked += new EventHandler(this.OnHelpLinkClicked);
        this.titleLabel.Location = new Point(144, 87);
        this.titleLabel.Name = ResourceLookup.vw(1766431118);
        this.titleLabel.Size = new Size(92, 32);
        this.titleLabel.StateCommon.ShortText.Color1 = Color.Black;
        this.titleLabel.StateCommon.ShortText.Font = new Font(ResourceLookup.vw(1766430538), 15f, FontStyle.Bold, GraphicsUnit.Point, 238);
        this.titleLabel.TabIndex = 134;
        this.titleLabel.Values.Text = ResourceLookup.vw(1766441349);
        this.columnTitleFourLabel.AutoSize = false;
        this.columnTitleFourLabel.Font = new Font(ResourceLookup.vw(1766430538), 9.25f, FontStyle.Bold, GraphicsUnit.Point, 204);
        this.columnTitleFourLabel.ForeColor = Color.Black;
        this.columnTitleFourLabel.Location = new Point(616, 211);
        this.columnTitleFourLabel.Name = ResourceLookup.vw(1766441364);
        this.columnTitleFourLabel.Size = new Size(146, 36);
        this.columnTitleFourLabel.StateCommon.Font = new Font(ResourceLookup.vw(1766430538), 9.25f, FontStyle.Bold, GraphicsUnit.Point, 204);
        this.columnTitleFourLabel.StateCommon.TextColor = Color.Black;
        this.columnTitleFourLabel.Text = ResourceLookup.vw(1766438623);
        this.columnTitleFourLabel.TextAlign = ContentAlignment.MiddleCenter;
        this.columnTitleThreeLabel.AutoSize = false;
        this.columnTitleThreeLabel.Font = new Font(ResourceLookup.vw(1766430538), 9.25f, FontStyle.Bold, GraphicsUnit.Point, 204);
        this.columnTitleThreeLabel.ForeColor = Color.Black;
        this.columnTitleThreeLabel.Location = new Point(462, 211);
        this.columnTitleThreeLabel.Name = ResourceLookup.vw(1766441316);
        this.columnTitleThreeLabel.Size = new Size(146, 36);
        this.columnTitleThreeLabel.StateCommon.Font = new Font(ResourceLookup.vw(1766430538), 9.25f, FontStyle.Bold, GraphicsUnit.Point, 204);
        this.columnTitleThreeLabel.StateCommon.TextColor = Color.Black;
        this.columnTitleThreeLabel.Text = ResourceLookup.vw(1766438645);
        this.columnTitleThreeLabel.TextAlign = ContentAlignment.MiddleCenter;
        this.columnTitleTwoLabel.AutoSize = false;
        this.columnTitleTwoLabel.Font = new Font(ResourceLookup.vw(1766430538), 9.25f, FontStyle.Bold, GraphicsUnit.Point, 204);
        this.columnTitleTwoLabel.ForeColor = Color.Black;
        this.columnTitleTwoLabel.Location = new Point(308, 211);
        this.columnTitleTwoLabel.Name = ResourceLookup.vw(1766441332);
        this.columnTitleTwoLabel.Size = new Size(146, 36);
        this.columnTitleTwoLabel.StateCommon.Font = new Font(ResourceLookup.vw(1766430538), 9.25f, FontStyle.Bold, GraphicsUnit.Point, 204);
        this.columnTitleTwoLabel.StateCommon.TextColor = Color.Black;
        this.columnTitleTwoLabel.Text = ResourceLookup.vw(1766438683);
        this.columnTitleTwoLabel.TextAlign = ContentAlignment.MiddleCenter;
        this.columnTitleOneLabel.AutoSize = false;
        this.columnTitleOneLabel.Font = new Font(ResourceLookup.vw(1766430538), 9.25f, FontStyle.Bold, GraphicsUnit.Point, 204);
        this.columnTitleOneLabel.ForeColor = Color.Black;
        this.columnTitleOneLabel.Location = new Point(153, 211);
        this.columnTitleOneLabel.Name = ResourceLookup.vw(1766441283);
        this.columnTitleOneLabel.Size = new Size(146, 36);
        this.columnTitleOneLabel.StateCommon.Font = new Font(ResourceLookup.vw(1766430538), 9.25f, FontStyle.Bold, GraphicsUnit.Point, 204);
        this.columnTitleOneLabel.StateCommon.TextColor = Color.Black;
        this.columnTitleOneLabel.Text = ResourceLookup.vw(1766438719);
        this.columnTitleOneLabel.TextAlign = ContentAlignment.MiddleCenter;
        this.columnDescriptionFourLabel.AutoSize = false;
        this.columnDescriptionFourLabel.Font = new Font(ResourceLookup.vw(1766430538), 8f, FontStyle.Regular, GraphicsUnit.Point, 204);
        this.columnDescriptionFourLabel.ForeColor = Color.Black;
        this.columnDescriptionFourLabel.ImageAlign = ContentAlignment.BottomRight;
        this.columnDescriptionFourLabel.Location = new Point(616, 251);
        this.columnDescriptionFourLabel.Name = ResourceLookup.vw(1766441298);
        this.columnDescriptionFourLabel.Size = new Size(150, 44);
        this.columnDescriptionFourLabel.StateCommon.Font = new Font(ResourceLookup.vw(1766430538), 8f, FontStyle.Regular, GraphicsUnit.Point, 204);
        this.columnDescriptionFourLabel.StateCommon.TextColor = Color.Black;
        this.columnDescriptionFourLabel.Text = ResourceLookup.vw(1766426645);
        this.columnDescriptionFourLabel.TextAlign = ContentAlignment.TopCenter;
        this.columnDescriptionThreeLabel.AutoSize = false;
        this.columnDescriptionThreeLabel.Font = new Font(ResourceLookup.vw(1766430538), 8f, FontStyle.Regular, GraphicsUnit.Point, 204);
        this.columnDescriptionThreeLabel.ForeColor = Color.Black;
        this.columnDescriptionThreeLabel.ImageAlign = ContentAlignment.BottomRight;
        this.columnDescriptionThreeLabel.Location = new Point(460, 251);
        this.columnDescriptionThreeLabel.Name = ResourceLookup.vw(1766441250);
        this.columnDescriptionThreeLabel.Size = new Size(150, 44);
        this.columnDescriptionThreeLabel.StateCommon.Font = new Font(ResourceLookup.vw(1766430538), 8f, FontStyle.Regular, GraphicsUnit.Point, 204);
        this.columnDescriptionThreeLabel.StateCommon.TextColor = Color.Black;
        this.columnDescriptionThreeLabel.Text = ResourceLookup.vw(1766427042);
        this.columnDescriptionThreeLabel.TextAlign = ContentAlignment.TopCenter;
        this.columnDescriptionTwoLabel.AutoSize = false;
        this.columnDescriptionTwoLabel.Font = new Font(ResourceLookup.vw(1766430538), 8f, FontStyle.Regular, GraphicsUnit.Point, 204);
        this.columnDescriptionTwoLabel.ForeColor = Color.Black;
        this.columnDescriptionTwoLabel.ImageAlign = ContentAlignment.BottomRight;
        this.columnDescriptionTwoLabel.Location = new Point(306, 251);
        this.columnDescriptionTwoLabel.Name = ResourceLookup.vw(1766441266);
        this.columnDescriptionTwoLabel.Size = new Size(150, 44);
        this.columnDescriptionTwoLabel.StateCommon.Font = new Font(ResourceLookup.vw(1766430538), 8f, FontStyle.Regular, GraphicsUnit.Point, 204);
        this.columnDescriptionTwoLabel.StateCommon.TextColor = Color.Black;
        this.columnDescriptionTwoLabel.Text = ResourceLookup.vw(1766427158);
        this.columnDescriptionTwoLabel.TextAlign = ContentAlignment.TopCenter;
        this.columnDescriptionOneLabel.AutoSize = false;
        this.columnDescriptionOneLabel.Font = new Font(ResourceLookup.vw(1766430538), 8f, FontStyle.Regular, GraphicsUnit.Point, 204);
        this.columnDescriptionOneLabel.ForeColor = Color.Black;
        this.columnDescriptionOneLabel.Location = new Point(150, 251);
        this.columnDescriptionOneLabel.Name = ResourceLookup.vw(1766441217);
        this.columnDescriptionOneLabel.Size = new Size(150, 44);
        this.columnDescriptionOneLabel.StateCommon.Font = new Font(ResourceLookup.vw(1766430538), 8f, FontStyle.Regular, GraphicsUnit.Point, 204);
        this.columnDescriptionOneLabel.StateCommon.TextColor = Color.Black;
        this.columnDescriptionOneLabel.Text = ResourceLookup.vw(1766427176);
        this.columnDescriptionOneLabel.TextAlign = ContentAlignment.TopCenter;
        this.toolTip.AutomaticDelay = 300;
        this.toolTip.AutoPopDelay = 5000;
        this.toolTip.InitialDelay = 300;
        this.toolTip.ReshowDelay = 60;
        this.toolTip.Popup += new PopupEventHandler(this.OnToolTipPopup);
        this.questionIconTwo.Image = ImageResources.GetQuestionIcon();
        this.questionIconTwo.Location = new Point(441, 280);
        this.questionIconTwo.Name = ResourceLookup.vw(1766438409);
        this.questionIconTwo.Size = new Size(16, 16);
        this.questionIconTwo.TabIndex = 137;
        this.questionIconTwo.TabStop = false;
        this.questionIconTwo.Visible = false;
        this.questionIconFour.Image = ImageResources.GetQuestionIcon();
        this.questionIconFour.Location = new Point(754, 280);
        this.questionIconFour.Name = ResourceLookup.vw(1766438456);
        this.questionIconFour.Size = new Size(16, 16);
        this.questionIconFour.TabIndex = 138;
        this.questionIconFour.TabStop = false;
        this.questionIconFour.Visible = false;
        this.questionIconThree.Image = ImageResources.GetQuestionIcon();
        this.questionIconThree.Location = new Point(595, 280);
        this.questionIconThree.Name = ResourceLookup.vw(1766438426);
        this.questionIconThree.Size = new Size(16, 16);
        this.questionIconThree.TabIndex = 139;
        this.questionIconThree.TabStop = false;
        this.questionIconThree.Visible = false;
        this.exitButton.Location = new Point(625, 470);
        this.exitButton.Name = ResourceLookup.vw(1766441232);
        this.exitButton.Size = new Size(136, 31);
        this.exitButton.TabIndex = 125;
        this.exitButton.AddClickHandler(new EventHandler(this.OnExitClick));
        this.saveButton.Font = new Font(ResourceLookup.vw(1766430538), 10f, FontStyle.Bold, GraphicsUnit.Point, 238);
        this.saveButton.Location = new Point(302, 470);
        this.saveButton.Name = ResourceLookup.vw(1766441186);
        this.saveButton.Size = new Size(136, 31);
        this.saveButton.TabIndex = 124;
        this.saveButton.SetForeColor(Color.White);
        this.saveButton.AddClickHandler(new EventHandler(this.OnSaveClick));
        this.selectAllButton.Font = new Font(ResourceLookup.vw(1766430538), 10f, FontStyle.Bold, GraphicsUnit.Point, 238);
        this.selectAllButton.Location = new Point(148, 470);
        this.selectAllButton.Name = ResourceLookup.vw(1766441200);
        this.selectAllButton.Size = new Size(136, 31);
        this.selectAllButton.TabIndex = 123;
        this.selectAllButton.SetForeColor(Color.White);
        this.selectAllButton.AddClickHandler(new EventHandler(this.OnSelectAllClick));
        this.StatusLabel.BackColor = Color.Transparent;
        this.StatusLabel.Font = new Font(ResourceLookup.vw(1766432412), 15f, FontStyle.Bold, GraphicsUnit.Point, 238);
        this.StatusLabel.ForeColor = Color.Black;
        this.StatusLabel.Location = new Point(525, 42);
        this.StatusLabel.Name = ResourceLookup.vw(1766432359);
        this.StatusLabel.Size = new Size(180, 25);
        this.StatusLabel.TabIndex = 148;
        this.StatusLabel.TabStop = true;
        this.StatusLabel.Text = ResourceLookup.vw(1766432373);
        this.StatusLabel.TextAlign = ContentAlignment.MiddleCenter;
        base.AutoScaleDimensions = new SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        this.BackgroundImage = ImageResources.GetOptionsBackground();
        base.Controls.Add(this.StatusLabel);
        base.Controls.Add(this.questionIconThree);
        base.Controls.Add(this.questionIconFour);
        base.Controls.Add(this.questionIconTwo);
        base.Controls.Add(this.columnTitleFourLabel);
        base.Controls.Add(this.columnTitleThreeLabel);
        base.Controls.Add(this.columnTitleTwoLabel);
        base.Controls.Add(this.columnTitleOneLabel);
        base.Controls.Add(this.columnDescriptionFourLabel);
        base.Controls.Add(this.columnDescriptionThreeLabel);
        base.Controls.Add(this.columnDescriptionTwoLabel);
        base.Controls.Add(this.columnDescriptionOneLabel);
        base.Controls.Add(this.titleLabel);
        base.Controls.Add(this.exitButton);
        base.Controls.Add(this.saveButton);
        base.Controls.Add(this.selectAllButton);
        base.Controls.Add(this.helpPictureBox);
        base.Controls.Add(this.helpLinkLabel);
        base.Controls.Add(this.documentOptionThreeCheckBox);
        base.Controls.Add(this.FooterLabel);
        base.Controls.Add(this.ColumnHeaderFour);
        base.Controls.Add(this.ColumnHeaderThree);
        base.Controls.Add(this.ColumnHeaderTwo);
        base.Controls.Add(this.ColumnHeaderOne);
        base.Controls.Add(this.documentGroupCheckBox);
        base.Controls.Add(this.videoGroupCheckBox);
        base.Controls.Add(this.soundGroupCheckBox);
        base.Controls.Add(this.imageGroupCheckBox);
        base.Controls.Add(this.imageSourceOneCheckBox);
        base.Controls.Add(this.videoOptionTwoCheckBox);
        base.Controls.Add(this.documentOptionTwoCheckBox);
        base.Controls.Add(this.soundOptionOneCheckBox);
        base.Controls.Add(this.documentOptionOneCheckBox);
        base.Controls.Add(this.imageSourceTwoCheckBox);
        base.Controls.Add(this.videoOptionOneCheckBox);
        base.Controls.Add(this.imageSourceThreeCheckBox);
        base.Controls.Add(this.videoOptionFourCheckBox);
        base.Controls.Add(this.videoOptionThreeCheckBox);
        base.Controls.Add(this.soundOptionTwoCheckBox);
        this.DoubleBuffered = true;
        base.Name = ResourceLookup.vw(1766441159);
        base.Size = new Size(800, 567);
        this.MouseClick += new MouseEventHandler(this.OnPanelMouseClick);
        this.MouseDown += new MouseEventHandler(this.OnPanelMouseDown);
        ((System.ComponentModel.ISupportInitialize)(this.helpPictureBox)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.questionIconTwo)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.questionIconFour)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.questionIconThree)).EndInit();
        base.ResumeLayout(false);
        base.PerformLayout();
    }

    /// <summary>
    /// Shows help icons according to the page-2 value: 3 shows the fourth and second icons, 1 shows
    /// only the fourth, and any other value leaves all hidden as set in the designer.
    /// </summary>
    private void UpdateQuestionIcons()
    {
        int num = Common.QuestionIcon(Common.WhatPage.Page2);
        if (num == 3)
        {
            this.questionIconFour.Visible = true;
            this.questionIconTwo.Visible = true;
            return;
        }
        if (num == 1)
        {
            this.questionIconFour.Visible = true;
        }
    }

    /// <summary>
    /// Fills the boxes from the stored settings. Each assignment raises OnOptionCheckedChanged, so
    /// the groups follow along; the final UpdateGroupCheckBoxes runs with the group handlers
    /// attached and only sets values the groups already hold.
    /// </summary>
    public void LoadSettings()
    {
        this.imageSourceOneCheckBox.Checked = UserSettings.GetImageSourceOne();
        this.imageSourceTwoCheckBox.Checked = UserSettings.GetImageSourceTwo();
        this.imageSourceThreeCheckBox.Checked = UserSettings.GetImageSourceThree();
        this.soundOptionOneCheckBox.Checked = UserSettings.GetSoundOptionOne();
        this.soundOptionTwoCheckBox.Checked = UserSettings.GetSoundOptionTwo();
        this.videoOptionOneCheckBox.Checked = UserSettings.GetVideoOptionOne();
        this.videoOptionTwoCheckBox.Checked = UserSettings.GetVideoOptionTwo();
        this.videoOptionThreeCheckBox.Checked = UserSettings.GetVideoOptionThree();
        this.videoOptionFourCheckBox.Checked = UserSettings.GetVideoOptionFour();
        this.documentOptionOneCheckBox.Checked = UserSettings.GetDocumentOptionOne();
        this.documentOptionTwoCheckBox.Checked = UserSettings.GetDocumentOptionTwo();
        this.documentOptionThreeCheckBox.Checked = UserSettings.GetDocumentOptionThree();
        // The first column header is gold and the other three white.
        this.ColumnHeaderOne.StateCommon.ShortText.Color1 = Color.Gold;
        this.ColumnHeaderTwo.StateCommon.ShortText.Color1 = Color.White;
        this.ColumnHeaderThree.StateCommon.ShortText.Color1 = Color.White;
        this.ColumnHeaderFour.StateCommon.ShortText.Color1 = Color.White;
        this.UpdateGroupCheckBoxes();
    }

    /// <summary>
    /// A group is ticked when at least one option in its column is ticked and cleared only when all
    /// are clear. Example: image options false, true, false give a ticked image group.
    /// </summary>
    private void UpdateGroupCheckBoxes()
    {
        if (!(this.imageSourceOneCheckBox.Checked || this.imageSourceTwoCheckBox.Checked) && !this.imageSourceThreeCheckBox.Checked)
        {
            this.imageGroupCheckBox.Checked = false;
        }
        else
        {
            this.imageGroupCheckBox.Checked = true;
        }
        if (!this.soundOptionOneCheckBox.Checked && !this.soundOptionTwoCheckBox.Checked)
        {
            this.soundGroupCheckBox.Checked = false;
        }
        else
        {
            this.soundGroupCheckBox.Checked = true;
        }
        if (!this.videoOptionOneCheckBox.Checked && !this.videoOptionTwoCheckBox.Checked && !this.videoOptionThreeCheckBox.Checked && !this.videoOptionFourCheckBox.Checked)
        {
            this.videoGroupCheckBox.Checked = false;
        }
        else
        {
            this.videoGroupCheckBox.Checked = true;
        }
        // The last group returns early, so nothing may be added after this block expecting to run
        // on the cleared path.
        if (!(this.documentOptionOneCheckBox.Checked || this.documentOptionTwoCheckBox.Checked) && !this.documentOptionThreeCheckBox.Checked)
        {
            this.documentGroupCheckBox.Checked = false;
            return;
        }
        this.documentGroupCheckBox.Checked = true;
    }

    /// <summary>
    /// Returns null until SetActionHandler is called; every caller dereferences the result.
    /// </summary>
    private IPanelHost GetPanelHost()
    {
        return this.panelHost;
    }

    public void SetActionHandler(IPanelHost host)
    {
        this.panelHost = host;
    }

    /// <summary>
    /// Passes every mouse-down to the host; a host must be set with SetActionHandler first or this
    /// throws.
    /// </summary>
    private void OnPanelMouseDown(object sender, MouseEventArgs e)
    {
        this.GetPanelHost().HandleMouseDown(e);
    }

    /// <summary>
    /// A left click in the header strip, y from 127 up to 151, is mapped by x range to a page; the
    /// gaps between ranges, such as x 303 and 304, and x from 608 on, do nothing. Any other click
    /// goes to the host's other handler.
    /// </summary>
    private void OnPanelMouseClick(object sender, MouseEventArgs e)
    {
        // The y range 127 to 151 matches the header labels, which sit at y 127 with height 25.
        if (e.Button == MouseButtons.Left && e.Y >= 127 && e.Y < 152)
        {
            // The x ranges differ from the header labels' own bounds, so a click here goes to a
            // different page than a click on that label would.
            if (e.X > 151 && e.X < 303)
            {
                this.GetPanelHost().ShowPage(PageKind.DeleteBackUp);
            }
            if (e.X > 304 && e.X < 457)
            {
                this.GetPanelHost().ShowPage(PageKind.ViewBackUp);
            }
            if (e.X > 458 && e.X < 608)
            {
                this.GetPanelHost().ShowPage(PageKind.DeleteBackUpAll);
            }
        }
        else
        {
            this.GetPanelHost().HandleMouseClick(e);
        }
    }

    public bool IsImageSourceTwoChecked()
    {
        return this.imageSourceTwoCheckBox.Checked;
    }

    public void SetImageSourceTwoChecked(bool value)
    {
        this.imageSourceTwoCheckBox.Checked = value;
    }

    public bool IsImageSourceThreeChecked()
    {
        return this.imageSourceThreeCheckBox.Checked;
    }

    public void SetImageSourceThreeChecked(bool value)
    {
        this.imageSourceThreeCheckBox.Checked = value;
    }

    public bool IsImageSourceOneChecked()
    {
        return this.imageSourceOneCheckBox.Checked;
    }

    public void SetImageSourceOneChecked(bool value)
    {
        this.imageSourceOneCheckBox.Checked = value;
    }

    public bool IsSoundOptionOneChecked()
    {
        return this.soundOptionOneCheckBox.Checked;
    }

    public void SetSoundOptionOneChecked(bool value)
    {
        this.soundOptionOneCheckBox.Checked = value;
    }

    public bool IsSoundOptionTwoChecked()
    {
        return this.soundOptionTwoCheckBox.Checked;
    }

    public void SetSoundOptionTwoChecked(bool value)
    {
        this.soundOptionTwoCheckBox.Checked = value;
    }

    public bool IsVideoOptionOneChecked()
    {
        return this.videoOptionOneCheckBox.Checked;
    }

    public void SetVideoOptionOneChecked(bool value)
    {
        this.videoOptionOneCheckBox.Checked = value;
    }

    public bool IsVideoOptionTwoChecked()
    {
        return this.videoOptionTwoCheckBox.Checked;
    }

    public void SetVideoOptionTwoChecked(bool value)
    {
        this.videoOptionTwoCheckBox.Checked = value;
    }

    public bool IsVideoOptionThreeChecked()
    {
        return this.videoOptionThreeCheckBox.Checked;
    }

    public void SetVideoOptionThreeChecked(bool value)
    {
        this.videoOptionThreeCheckBox.Checked = value;
    }

    public bool IsVideoOptionFourChecked()
    {
        return this.videoOptionFourCheckBox.Checked;
    }

    public void SetVideoOptionFourChecked(bool value)
    {
        this.videoOptionFourCheckBox.Checked = value;
    }

    public bool IsDocumentOptionOneChecked()
    {
        return this.documentOptionOneCheckBox.Checked;
    }

    public void SetDocumentOptionOneChecked(bool value)
    {
        this.documentOptionOneCheckBox.Checked = value;
    }

    public bool IsDocumentOptionTwoChecked()
    {
        return this.documentOptionTwoCheckBox.Checked;
    }

    public void SetDocumentOptionTwoChecked(bool value)
    {
        this.documentOptionTwoCheckBox.Checked = value;
    }

    /// <summary>
    /// Sets every option in the image column to the group's state. Each option assignment raises
    /// OnOptionCheckedChanged, which recomputes the groups while these handlers are detached, so
    /// the cascade does not loop.
    /// </summary>
    private void OnImageGroupCheckedChanged(object sender, EventArgs e)
    {
        bool isChecked = this.imageGroupCheckBox.Checked;
        this.imageSourceOneCheckBox.Checked = isChecked;
        this.imageSourceTwoCheckBox.Checked = isChecked;
        this.imageSourceThreeCheckBox.Checked = isChecked;
    }

    private void OnVideoGroupCheckedChanged(object sender, EventArgs e)
    {
        bool isChecked = this.videoGroupCheckBox.Checked;
        this.videoOptionOneCheckBox.Checked = isChecked;
        this.videoOptionTwoCheckBox.Checked = isChecked;
        this.videoOptionThreeCheckBox.Checked = isChecked;
        this.videoOptionFourCheckBox.Checked = isChecked;
    }

    private void OnSoundGroupCheckedChanged(object sender, EventArgs e)
    {
        bool isChecked = this.soundGroupCheckBox.Checked;
        this.soundOptionOneCheckBox.Checked = isChecked;
        this.soundOptionTwoCheckBox.Checked = isChecked;
    }

    private void OnDocumentGroupCheckedChanged(object sender, EventArgs e)
    {
        bool isChecked = this.documentGroupCheckBox.Checked;
        this.documentOptionOneCheckBox.Checked = isChecked;
        this.documentOptionTwoCheckBox.Checked = isChecked;
        this.documentOptionThreeCheckBox.Checked = isChecked;
    }

    /// <summary>
    /// Closes through the host with false.
    /// </summary>
    private void OnExitClick(object sender, EventArgs e)
    {
        this.GetPanelHost().SetOpen(false);
    }

    /// <summary>
    /// Ticks every KryptonCheckBox placed directly on this panel, including the four group toggles,
    /// whose handlers then tick their columns again. Boxes nested inside other containers are not
    /// reached.
    /// </summary>
    private void OnSelectAllClick(object sender, EventArgs e)
    {
        foreach (object control in this.Controls)
        {
            if (control is KryptonCheckBox)
            {
                (control as KryptonCheckBox).Checked = true;
            }
        }
    }

    /// <summary>
    /// Writes each option to its setting. The first two document options are written twice, to two
    /// different setters each, so both settings stay equal to the boxes.
    /// </summary>
    private void OnSaveClick(object sender, EventArgs e)
    {
        UserSettings.SetImageSourceOne(this.imageSourceOneCheckBox.Checked);
        UserSettings.SetImageSourceTwo(this.imageSourceTwoCheckBox.Checked);
        UserSettings.SetImageSourceThree(this.imageSourceThreeCheckBox.Checked);
        UserSettings.SetSoundOptionOne(this.soundOptionOneCheckBox.Checked);
        UserSettings.SetSoundOptionTwo(this.soundOptionTwoCheckBox.Checked);
        UserSettings.SetVideoOptionOne(this.videoOptionOneCheckBox.Checked);
        UserSettings.SetVideoOptionTwo(this.videoOptionTwoCheckBox.Checked);
        UserSettings.SetVideoOptionThree(this.videoOptionThreeCheckBox.Checked);
        UserSettings.SetVideoOptionFour(this.videoOptionFourCheckBox.Checked);
        UserSettings.SetDocumentOptionOneCopy(this.documentOptionOneCheckBox.Checked);
        UserSettings.SetDocumentOptionTwoCopy(this.documentOptionTwoCheckBox.Checked);
        UserSettings.SetDocumentOptionOne(this.documentOptionOneCheckBox.Checked);
        UserSettings.SetDocumentOptionTwo(this.documentOptionTwoCheckBox.Checked);
        UserSettings.SetDocumentOptionThree(this.documentOptionThreeCheckBox.Checked);
    }

    private void OnColumnHeaderTwoClick(object sender, MouseEventArgs e)
    {
        this.GetPanelHost().ShowPage(PageKind.ViewBackUp);
    }

    private void OnColumnHeaderThreeClick(object sender, MouseEventArgs e)
    {
        this.GetPanelHost().ShowPage(PageKind.DeleteBackUpAll);
    }

    private void OnColumnHeaderFourClick(object sender, MouseEventArgs e)
    {
        this.GetPanelHost().ShowPage(PageKind.DeleteBackUp);
    }

    /// <summary>
    /// Recomputes the group toggles from their options. The group handlers are detached first,
    /// because setting a group's Checked would otherwise re-tick or clear its whole column and undo
    /// the option the user just changed. Example: clearing one of two ticked sound options must
    /// leave the sound group ticked and the other option as it is.
    /// </summary>
    private void OnOptionCheckedChanged(object sender, EventArgs e)
    {
        this.imageGroupCheckBox.CheckedChanged -= new EventHandler(this.OnImageGroupCheckedChanged);
        this.videoGroupCheckBox.CheckedChanged -= new EventHandler(this.OnVideoGroupCheckedChanged);
        this.soundGroupCheckBox.CheckedChanged -= new EventHandler(this.OnSoundGroupCheckedChanged);
        this.documentGroupCheckBox.CheckedChanged -= new EventHandler(this.OnDocumentGroupCheckedChanged);
        // Runs with the group handlers detached, so setting a group here only changes the group
        // box itself.
        this.UpdateGroupCheckBoxes();
        // Reattached in the same order they were removed; each handler is attached exactly once
        // again, so a group toggle fires its column handler once.
        this.imageGroupCheckBox.CheckedChanged += new EventHandler(this.OnImageGroupCheckedChanged);
        this.videoGroupCheckBox.CheckedChanged += new EventHandler(this.OnVideoGroupCheckedChanged);
        this.soundGroupCheckBox.CheckedChanged += new EventHandler(this.OnSoundGroupCheckedChanged);
        this.documentGroupCheckBox.CheckedChanged += new EventHandler(this.OnDocumentGroupCheckedChanged);
    }

    /// <summary>
    /// The host must expose backContextMenu before the help link is clicked.
    /// </summary>
    private void OnHelpLinkClicked(object sender, EventArgs e)
    {
        this.GetPanelHost().backContextMenu.Show(this.helpLinkLabel);
    }

    /// <summary>
    /// Gives each help icon's tooltip a fixed size, matched by control name. The name looked up for
    /// each size must equal the Name given to that icon in InitializeComponent; an unmatched
    /// control keeps its default size.
    /// </summary>
    private void OnToolTipPopup(object sender, PopupEventArgs e)
    {
        if (e.AssociatedControl.Name == ResourceLookup.vw(1766438456))
        {
            e.ToolTipSize = new Size(140, 95);
            return;
        }
        if (e.AssociatedControl.Name == ResourceLookup.vw(1766438426))
        {
            e.ToolTipSize = new Size(140, 65);
            return;
        }
        if (e.AssociatedControl.Name == ResourceLookup.vw(1766438409))
        {
            e.ToolTipSize = new Size(140, 65);
        }
    }
}
