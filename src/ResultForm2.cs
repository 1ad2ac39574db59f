/*
 * Shows a borderless dialog with a day count, a coloured status and a level image, and records
 * which action the user picked before it closes. The constructor builds the controls, fills in
 * localized texts, chooses the status colour and text from the day ranges, and then picks the
 * image. The Continue and Dismiss buttons, the link label and a clickable area near the top-right
 * corner each close the form through CloseWith. Callers read the choice with GetSelectedAction
 * once the form has closed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Setup;

public sealed partial class ResultForm2 : Form
{
    private IContainer components;
    private KryptonLabel titleLabel;
    private KryptonWrapLabel descriptionLabel;
    private PictureBox levelPictureBox;
    private KryptonWrapLabel valueLabel;
    private KryptonWrapLabel valueCaptionLabel;
    private KryptonWrapLabel statusCaptionLabel;
    private KryptonWrapLabel statusLabel;
    private KryptonWrapLabel headerCaptionLabel;
    private KryptonWrapLabel warningLabel;
    private KryptonWrapLabel infoLabel;
    private LinkLabel moreInfoLinkLabel;
    private DismissButton dismissButton;
    private ContinueButton continueButton;
    private KryptonWrapLabel noteLabel;
    /// <summary>
    /// Written only through CloseWith. If the form closes any other way, it keeps its default
    /// value.
    /// </summary>
    private ResultAction selectedAction;

    public ResultForm2(int days)
    {
        InitializeComponent();
        continueButton.Text = ResourceStrings.GetResourceText148();
        dismissButton.Text = ResourceStrings.GetResourceText199();
        valueCaptionLabel.Text = ResourceStrings.GetResourceText074();
        moreInfoLinkLabel.Text = ResourceStrings.GetResourceText144();
        valueLabel.Text = days.ToString();
        titleLabel.Text = String.Format(ResourceStrings.GetResourceText142(), days);
        infoLabel.Text = String.Format(ResourceStrings.GetResourceText149(), LabelSetup.LabelName);
        noteLabel.Text = String.Format(ResourceStrings.GetResourceText143(), LabelSetup.LabelName);
        descriptionLabel.Text = ResourceStrings.GetResourceText150();
        statusCaptionLabel.Text = ResourceStrings.GetResourceText085();
        headerCaptionLabel.Text = ResourceStrings.GetResourceText078();
        warningLabel.Text = ResourceStrings.GetResourceText147();
        titleLabel.Anchor = AnchorStyles.None;
        // Centres the title using its current width. For example, a client width of 500 and a
        // title width of 194 give x = 250 - 97 = 153.
        titleLabel.Location = new Point(ClientSize.Width / 2 - titleLabel.Size.Width / 2, titleLabel.Location.Y);

        // Ranges: a negative count is red and replaces the number set above with a text; 0 to 29
        // is green; 30 to 59 is orange; 60 and above is red.
        if (days < 0)
        {
            statusLabel.Text = ResourceStrings.GetResourceText071();
            valueLabel.Text = ResourceStrings.GetResourceText072();
            statusLabel.ForeColor = Color.Red;
            valueLabel.ForeColor = Color.Red;
        }
        else if (days < 30)
        {
            statusLabel.Text = ResourceStrings.GetResourceText181();
            statusLabel.ForeColor = Color.Green;
            valueLabel.ForeColor = Color.Green;
        }
        else if (days < 60)
        {
            statusLabel.Text = ResourceStrings.GetResourceText139();
            statusLabel.ForeColor = Color.Orange;
            valueLabel.ForeColor = Color.Orange;
        }
        else
        {
            statusLabel.Text = ResourceStrings.GetResourceText071();
            statusLabel.ForeColor = Color.Red;
            valueLabel.ForeColor = Color.Red;
        }

        UpdateLevelImage(days);
    }

    protected override void Dispose(bool disposing)
    {
        // InitializeComponent never assigns components, so this null check is what keeps Dispose
        // from failing.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Sets fixed pixel positions and placeholder texts, which the constructor overwrites
    /// afterwards. BeginInit and SuspendLayout are paired with EndInit and ResumeLayout at the end.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(ResultForm2));
        titleLabel = new KryptonLabel();
        descriptionLabel = new KryptonWrapLabel();
        levelPictureBox = new PictureBox();
        valueLabel = new KryptonWrapLabel();
        valueCaptionLabel = new KryptonWrapLabel();
        statusCaptionLabel = new KryptonWrapLabel();
        statusLabel = new KryptonWrapLabel();
        headerCaptionLabel = new KryptonWrapLabel();
        warningLabel = new KryptonWrapLabel();
        infoLabel = new KryptonWrapLabel();
        moreInfoLinkLabel = new LinkLabel();
        noteLabel = new KryptonWrapLabel();
        continueButton = new ContinueButton();
        dismissButton = new DismissButton();

        ((ISupportInitialize)levelPictureBox).BeginInit();
        SuspendLayout();

        titleLabel.Location = new Point(32, 3);
        titleLabel.Name = ResourceLookup.GetString(1766431118);
        titleLabel.Size = new Size(194, 27);
        titleLabel.StateCommon.ShortText.Color1 = Color.Red;
        titleLabel.StateCommon.ShortText.Font = new Font(ResourceLookup.GetString(1766430538), 12.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)(238));
        titleLabel.TabIndex = 2;
        titleLabel.Values.Text = ResourceLookup.GetString(1766437225);
        descriptionLabel.AutoSize = false;
        descriptionLabel.Font = new Font(ResourceLookup.GetString(1766430538), 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)(238));
        descriptionLabel.ForeColor = Color.Black;
        descriptionLabel.Location = new Point(5, 32);
        descriptionLabel.Margin = new Padding(0);
        descriptionLabel.Name = ResourceLookup.GetString(1766437239);
        descriptionLabel.Size = new Size(490, 39);
        descriptionLabel.StateCommon.Font = new Font(ResourceLookup.GetString(1766430538), 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)(238));
        descriptionLabel.StateCommon.TextColor = Color.Black;
        descriptionLabel.Text = ResourceLookup.GetString(1766437211);
        levelPictureBox.BackColor = Color.Transparent;
        levelPictureBox.Image = ImageResources.GetLevelImage0();
        levelPictureBox.Location = new Point(5, 250);
        levelPictureBox.Name = ResourceLookup.GetString(1766437052);
        levelPictureBox.Size = new Size(139, 33);
        levelPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
        levelPictureBox.TabIndex = 50;
        levelPictureBox.TabStop = false;
        valueLabel.AutoSize = false;
        valueLabel.Font = new Font(ResourceLookup.GetString(1766430538), 14.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)(238));
        valueLabel.ForeColor = Color.Red;
        valueLabel.Location = new Point(0, 180);
        valueLabel.Name = ResourceLookup.GetString(1766436992);
        valueLabel.Size = new Size(145, 23);
        valueLabel.StateCommon.Font = new Font(ResourceLookup.GetString(1766430538), 14.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)(238));
        valueLabel.StateCommon.TextColor = Color.Red;
        valueLabel.Text = ResourceLookup.GetString(1766437009);
        valueLabel.TextAlign = ContentAlignment.TopCenter;
        valueCaptionLabel.AutoSize = false;
        valueCaptionLabel.Font = new Font(ResourceLookup.GetString(1766430538), 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)(238));
        valueCaptionLabel.ForeColor = Color.Black;
        valueCaptionLabel.Location = new Point(0, 228);
        valueCaptionLabel.Name = ResourceLookup.GetString(1766436972);
        valueCaptionLabel.Size = new Size(145, 19);
        valueCaptionLabel.StateCommon.Font = new Font(ResourceLookup.GetString(1766430538), 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)(238));
        valueCaptionLabel.StateCommon.TextColor = Color.Black;
        valueCaptionLabel.Text = ResourceLookup.GetString(1766425043);
        valueCaptionLabel.TextAlign = ContentAlignment.TopCenter;
        statusCaptionLabel.AutoSize = false;
        statusCaptionLabel.Font = new Font(ResourceLookup.GetString(1766430538), 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)(238));
        statusCaptionLabel.ForeColor = Color.Black;
        statusCaptionLabel.Location = new Point(0, 164);
        statusCaptionLabel.Name = ResourceLookup.GetString(1766436988);
        statusCaptionLabel.Size = new Size(145, 13);
        statusCaptionLabel.StateCommon.Font = new Font(ResourceLookup.GetString(1766430538), 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)(238));
        statusCaptionLabel.StateCommon.TextColor = Color.Black;
        statusCaptionLabel.Text = ResourceLookup.GetString(1766436940);
        statusCaptionLabel.TextAlign = ContentAlignment.TopCenter;
        statusLabel.AutoSize = false;
        statusLabel.Font = new Font(ResourceLookup.GetString(1766430538), 14.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)(238));
        statusLabel.ForeColor = Color.Red;
        statusLabel.Location = new Point(0, 138);
        statusLabel.Name = ResourceLookup.GetString(1766436947);
        statusLabel.Size = new Size(145, 23);
        statusLabel.StateCommon.Font = new Font(ResourceLookup.GetString(1766430538), 14.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)(238));
        statusLabel.StateCommon.TextColor = Color.Red;
        statusLabel.Text = ResourceLookup.GetString(1766425109);
        statusLabel.TextAlign = ContentAlignment.TopCenter;
        headerCaptionLabel.AutoSize = false;
        headerCaptionLabel.Font = new Font(ResourceLookup.GetString(1766430538), 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)(0));
        headerCaptionLabel.ForeColor = Color.Black;
        headerCaptionLabel.Location = new Point(0, 109);
        headerCaptionLabel.Name = ResourceLookup.GetString(1766436903);
        headerCaptionLabel.Size = new Size(145, 26);
        headerCaptionLabel.StateCommon.Font = new Font(ResourceLookup.GetString(1766430538), 8.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)(0));
        headerCaptionLabel.StateCommon.TextColor = Color.Black;
        headerCaptionLabel.Text = ResourceLookup.GetString(1766436872);
        headerCaptionLabel.TextAlign = ContentAlignment.MiddleCenter;
        warningLabel.AutoSize = false;
        warningLabel.Font = new Font(ResourceLookup.GetString(1766430538), 11.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)(238));
        warningLabel.ForeColor = Color.Red;
        warningLabel.Location = new Point(200, 130);
        warningLabel.Name = ResourceLookup.GetString(1766440933);
        warningLabel.Size = new Size(250, 40);
        warningLabel.StateCommon.Font = new Font(ResourceLookup.GetString(1766430538), 11.25F, FontStyle.Bold, GraphicsUnit.Point, (byte)(238));
        warningLabel.StateCommon.TextColor = Color.Red;
        warningLabel.Text = ResourceLookup.GetString(1766440948);
        warningLabel.TextAlign = ContentAlignment.TopCenter;
        infoLabel.AutoSize = false;
        infoLabel.Font = new Font(ResourceLookup.GetString(1766430538), 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)(238));
        infoLabel.ForeColor = Color.Black;
        infoLabel.Location = new Point(200, 173);
        infoLabel.Name = ResourceLookup.GetString(1766440879);
        infoLabel.Size = new Size(250, 30);
        infoLabel.StateCommon.Font = new Font(ResourceLookup.GetString(1766430538), 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)(238));
        infoLabel.StateCommon.TextColor = Color.Black;
        infoLabel.Text = ResourceLookup.GetString(1766440895);
        infoLabel.TextAlign = ContentAlignment.TopCenter;
        moreInfoLinkLabel.BackColor = Color.Transparent;
        moreInfoLinkLabel.Font = new Font(ResourceLookup.GetString(1766430538), 8.0F, FontStyle.Bold, GraphicsUnit.Point, (byte)(0));
        moreInfoLinkLabel.LinkColor = Color.Orange;
        moreInfoLinkLabel.Location = new Point(153, 309);
        moreInfoLinkLabel.Name = ResourceLookup.GetString(1766440725);
        moreInfoLinkLabel.Size = new Size(345, 15);
        moreInfoLinkLabel.TabIndex = 97;
        moreInfoLinkLabel.TabStop = true;
        moreInfoLinkLabel.Text = ResourceLookup.GetString(1766440678);
        moreInfoLinkLabel.TextAlign = ContentAlignment.TopCenter;
        moreInfoLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(OnMoreInfoLinkClicked);
        noteLabel.AutoSize = false;
        noteLabel.Font = new Font(ResourceLookup.GetString(1766430538), 8.0F, FontStyle.Bold, GraphicsUnit.Point, (byte)(238));
        noteLabel.ForeColor = Color.RoyalBlue;
        noteLabel.Location = new Point(235, 263);
        noteLabel.Name = ResourceLookup.GetString(1766440664);
        noteLabel.Size = new Size(180, 26);
        noteLabel.StateCommon.Font = new Font(ResourceLookup.GetString(1766430538), 8.0F, FontStyle.Bold, GraphicsUnit.Point, (byte)(238));
        noteLabel.StateCommon.TextColor = Color.RoyalBlue;
        noteLabel.Text = ResourceLookup.GetString(1766440621);
        noteLabel.TextAlign = ContentAlignment.TopCenter;
        continueButton.Font = new Font(ResourceLookup.GetString(1766430538), 10F, FontStyle.Bold, GraphicsUnit.Point, (byte)(204));
        continueButton.Location = new Point(250, 210);
        continueButton.Name = ResourceLookup.GetString(1766424702);
        continueButton.Size = new Size(150, 34);
        continueButton.TabIndex = 105;
        continueButton.AddClickHandler(new EventHandler(OnContinueClick));
        dismissButton.Font = new Font(ResourceLookup.GetString(1766430538), 11F, FontStyle.Bold, GraphicsUnit.Point, (byte)(204));
        dismissButton.Location = new Point(250, 75);
        dismissButton.Name = ResourceLookup.GetString(1766440597);
        dismissButton.Size = new Size(150, 34);
        dismissButton.TabIndex = 103;
        dismissButton.AddClickHandler(new EventHandler(OnDismissClick));
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        BackgroundImage = ImageResources.GetBackgroundImage();
        BackgroundImageLayout = ImageLayout.Stretch;
        ClientSize = new Size(500, 414);
        Controls.Add(continueButton);
        Controls.Add(dismissButton);
        Controls.Add(moreInfoLinkLabel);
        Controls.Add(noteLabel);
        Controls.Add(infoLabel);
        Controls.Add(warningLabel);
        Controls.Add(levelPictureBox);
        Controls.Add(valueLabel);
        Controls.Add(valueCaptionLabel);
        Controls.Add(statusCaptionLabel);
        Controls.Add(statusLabel);
        Controls.Add(headerCaptionLabel);
        Controls.Add(descriptionLabel);
        Controls.Add(titleLabel);
        DoubleBuffered = true;
        FormBorderStyle = FormBorderStyle.None;
        Icon = (Icon)resources.GetObject(ResourceLookup.GetString(1766430390));
        Name = ResourceLookup.GetString(1766440531);
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = ResourceLookup.GetString(1766440523);
        Load += new EventHandler(OnFormLoad);
        MouseClick += new MouseEventHandler(OnFormMouseClick);

        ((ISupportInitialize)levelPictureBox).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }

    /// <summary>
    /// Example: 45 gives level 2. Negative counts pass 5, which SetLevelImage does not handle, and
    /// 1 to 19 match no branch; both leave the level 0 image set in InitializeComponent.
    /// </summary>
    private void UpdateLevelImage(int days)
    {
        if (days < 0)
        {
            SetLevelImage(5);
        }
        else if (days == 0)
        {
            SetLevelImage(0);
        }
        else if (days >= 20 && days < 40)
        {
            SetLevelImage(1);
        }
        else if (days >= 40 && days < 60)
        {
            SetLevelImage(2);
        }
        else if (days >= 60)
        {
            SetLevelImage(3);
        }
    }

    /// <summary>
    /// Only levels 0 to 3 change the image; any other value leaves it as it is.
    /// </summary>
    private void SetLevelImage(int level)
    {
        switch (level)
        {
            case 0:
            {
                levelPictureBox.Image = ImageResources.GetLevelImage0();
                break;
            }
            case 1:
            {
                levelPictureBox.Image = ImageResources.GetLevelImage1();
                break;
            }
            case 2:
            {
                levelPictureBox.Image = ImageResources.GetLevelImage2();
                break;
            }
            case 3:
            {
                levelPictureBox.Image = ImageResources.GetLevelImage3();
                break;
            }
        }
    }

    public ResultAction GetSelectedAction()
    {
        return selectedAction;
    }

    private void SetSelectedAction(ResultAction result)
    {
        selectedAction = result;
    }

    private void OnFormMouseClick(object sender, MouseEventArgs e)
    {
        // The click only counts inside x 452 to 470 and y 10 to 26 of a 480 by 378 reference size.
        // These bounds are multiplied by the RelativeX and RelativeY factors of a LabelSetup built
        // from the current Size.
        var labelSetup = new LabelSetup(Size, new Size(480, 378));
        if (e.Button == MouseButtons.Left &&
            e.Y > labelSetup.RelativeY * 10f && e.Y < labelSetup.RelativeY * 26f &&
            e.X > labelSetup.RelativeX * 452f && e.X < labelSetup.RelativeX * 470f)
        {
            CloseWith(ResultAction.Close);
        }
    }

    private void OnFormLoad(object sender, EventArgs e)
    {
    }

    private void OnDismissClick(object sender, EventArgs e)
    {
        CloseWith(ResultAction.Dismiss);
    }

    private void CloseWith(ResultAction result)
    {
        // Stores the action before Close, so code that runs during closing or after ShowDialog
        // returns sees it.
        SetSelectedAction(result);
        Close();
    }

    private void OnContinueClick(object sender, EventArgs e)
    {
        CloseWith(ResultAction.Continue);
    }

    private void OnMoreInfoLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        CloseWith(ResultAction.MoreInfo);
    }
}
