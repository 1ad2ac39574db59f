/*
 * Shows a borderless dialog whose labels, colours and smiley image depend on a day count, and
 * records which of its buttons, link or corner hotspot closed it. The constructor fills every
 * label from resource strings and picks the caption colour and image from the day count. On load
 * the form picks a German or default background, moving the controls for the German layout, and
 * sizes itself to that image. Each click handler stores a ResultAction through SwitchForm and
 * closes the form, so the caller reads GetResult once the form has closed.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Helper;
using Microsoft.Win32;
using Setup;

#endregion

public sealed class ResultForm : Form
{
    #region enums

    /// <summary>
    /// Outcomes a caller can read through GetResult after the form closes; Cancel is produced only
    /// by the corner hotspot in ResultFormMouseClick.
    /// </summary>
    public enum ResultAction
    {
        Close,
        Restore,
        Yes,
        ShareSite,
        Cancel
    }

    #endregion

    #region variables

    private IContainer components;

    private KryptonLabel klTrialPeriod;
    private KryptonWrapLabel klAppraisalTitle;
    private PictureBox picSmiley;
    private KryptonWrapLabel klDaysLeft;
    private KryptonWrapLabel lblAppraisal;
    private KryptonWrapLabel lblRestorePhrase;
    private KryptonWrapLabel lblRestoreCaption;
    private KryptonWrapLabel lblBandwidthSaving;
    private KryptonWrapLabel lblWarningCompletely;
    private KryptonWrapLabel lblRestoreCompletely;
    private KryptonWrapLabel lblWarningRestore;
    private KryptonWrapLabel lblWarningActivate;
    private LinkLabel linkSendReport;
    private DismissButton btnClose;
    private ShareButton btnYes;
    private ContinueButton btnNo;

    private KryptonWrapLabel lblForHelp;
    /// <summary>
    /// Starts as Close, so a form closed by any path other than SwitchForm still reports Close.
    /// </summary>
    private ResultAction _resultPressed = ResultAction.Close;

    #endregion

    #region constructor

    /// <summary>
    /// The day count drives the trial text, the caption text and colour, and the smiley image;
    /// negative counts replace the number shown in klDaysLeft with a resource string.
    /// </summary>
    public ResultForm(int days)
    {
        InitializeComponent();

        btnYes.Text = ResourceStrings.GetResourceText145();
        btnNo.Text = ResourceStrings.GetResourceText148();
        btnClose.Text = ResourceStrings.GetResourceText199();
        lblAppraisal.Text = ResourceStrings.GetResourceText074();
        linkSendReport.Text = ResourceStrings.GetResourceText144();
        klDaysLeft.Text = days.ToString();
        klTrialPeriod.Text = string.Format(ResourceStrings.GetResourceText142(), days);
        lblRestoreCompletely.Text = string.Format(ResourceStrings.GetResourceText149(), LabelSetup.LabelName);
        lblForHelp.Text = string.Format(ResourceStrings.GetResourceText143(), LabelSetup.LabelName);
        lblWarningRestore.Text = string.Format(ResourceStrings.GetResourceText151(), LabelSetup.LabelName);
        klAppraisalTitle.Text = ResourceStrings.GetResourceText150();
        lblRestorePhrase.Text = ResourceStrings.GetResourceText085();
        lblBandwidthSaving.Text = ResourceStrings.GetResourceText078();
        lblWarningCompletely.Text = ResourceStrings.GetResourceText147();
        lblWarningActivate.Text = ResourceStrings.GetResourceText146();


        // Anchor is cleared so the manual centring below is not shifted by anchoring; with the
        // designer's 500-pixel client width and 194-pixel label, X = 250 - 97 = 153.
        klTrialPeriod.Anchor = AnchorStyles.None;
        klTrialPeriod.Location = new Point(ClientSize.Width/2 - klTrialPeriod.Size.Width/2, klTrialPeriod.Location.Y);


        // Thresholds are checked in order, so each count lands in one band: below 0 red, 0–29
        // green, 30–59 orange, 60 and above red; for example 45 gives the orange caption.
        if (days < 0)
        {
            lblRestoreCaption.Text = ResourceStrings.GetResourceText071();
            klDaysLeft.Text = ResourceStrings.GetResourceText072();
            lblRestoreCaption.ForeColor = Color.Red;
            klDaysLeft.ForeColor = Color.Red;
        }
        else if (days < 30)
        {
            lblRestoreCaption.Text = ResourceStrings.GetResourceText181();
            lblRestoreCaption.ForeColor = Color.Green;
            klDaysLeft.ForeColor = Color.Green;
        }           
        else if (days < 60)
        {
            lblRestoreCaption.Text = ResourceStrings.GetResourceText139();
            lblRestoreCaption.ForeColor = Color.Orange;
            klDaysLeft.ForeColor = Color.Orange;  
        } 
        else
        {
            lblRestoreCaption.Text = ResourceStrings.GetResourceText071();
            lblRestoreCaption.ForeColor = Color.Red;
            klDaysLeft.ForeColor = Color.Red;
        }



        // Image choice uses its own bands, which differ from the colour bands above.
        SetSmiley(days);
    }

    #endregion

    /// <summary>
    ///     Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // Only the designer container is disposed here; the base call releases the form's own
        // handle and controls.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }


    #region Designer generated code

    /// <summary>
    ///     Required method for Designer support - do not modify
    ///     the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        var resources = new System.ComponentModel.ComponentResourceManager(typeof (ResultForm));
        this.klTrialPeriod = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
        this.klAppraisalTitle = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
        this.picSmiley = new System.Windows.Forms.PictureBox();
        this.klDaysLeft = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
        this.lblAppraisal = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
        this.lblRestorePhrase = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
        this.lblRestoreCaption = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
        this.lblRestoreCompletely = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
        this.lblWarningRestore = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
        this.lblWarningActivate = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
        this.linkSendReport = new System.Windows.Forms.LinkLabel();
        this.lblForHelp = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
        this.btnNo = new ContinueButton();
        this.btnYes = new ShareButton();
        this.btnClose = new DismissButton();
        this.lblWarningCompletely = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
        this.lblBandwidthSaving = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
        ((System.ComponentModel.ISupportInitialize)(this.picSmiley)).BeginInit();
        this.SuspendLayout();
        // 
        // klTrialPeriod
        // 
        this.klTrialPeriod.Location = new System.Drawing.Point(32, 3);
        this.klTrialPeriod.Name = "klTrialPeriod";
        this.klTrialPeriod.Size = new System.Drawing.Size(194, 27);
        this.klTrialPeriod.StateCommon.ShortText.Color1 = System.Drawing.Color.Red;
        this.klTrialPeriod.StateCommon.ShortText.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.klTrialPeriod.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
        this.klTrialPeriod.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
        this.klTrialPeriod.TabIndex = 2;
        this.klTrialPeriod.Values.Text = "Test";
        // 
        // klAppraisalTitle
        // 
        this.klAppraisalTitle.AutoSize = false;
        this.klAppraisalTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.klAppraisalTitle.ForeColor = System.Drawing.Color.Black;
        this.klAppraisalTitle.Location = new System.Drawing.Point(5, 32);
        this.klAppraisalTitle.Margin = new System.Windows.Forms.Padding(0);
        this.klAppraisalTitle.Name = "klAppraisalTitle";
        this.klAppraisalTitle.Size = new System.Drawing.Size(490, 39);
        this.klAppraisalTitle.StateCommon.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.klAppraisalTitle.StateCommon.TextColor = System.Drawing.Color.Black;
        this.klAppraisalTitle.Text = "Report Failure to Fernwood Labs";
        // 
        // picSmiley
        // 
        this.picSmiley.BackColor = System.Drawing.Color.Transparent;
        this.picSmiley.Image = ImageResources.GetSmiley01();
        this.picSmiley.Location = new System.Drawing.Point(5, 250);
        this.picSmiley.Name = "picSmiley";
        this.picSmiley.Size = new System.Drawing.Size(139, 33);
        this.picSmiley.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        this.picSmiley.TabIndex = 50;
        this.picSmiley.TabStop = false;
        // 
        // klDaysLeft
        // 
        this.klDaysLeft.AutoSize = false;
        this.klDaysLeft.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.klDaysLeft.ForeColor = System.Drawing.Color.Red;
        this.klDaysLeft.Location = new System.Drawing.Point(0, 180);
        this.klDaysLeft.Name = "klDaysLeft";
        this.klDaysLeft.Size = new System.Drawing.Size(145, 23);
        this.klDaysLeft.StateCommon.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.klDaysLeft.StateCommon.TextColor = System.Drawing.Color.Red;
        this.klDaysLeft.Text = "X";
        this.klDaysLeft.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        // 
        // lblAppraisal
        // 
        this.lblAppraisal.AutoSize = false;
        this.lblAppraisal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lblAppraisal.ForeColor = System.Drawing.Color.Black;
        this.lblAppraisal.Location = new System.Drawing.Point(0, 228);
        this.lblAppraisal.Name = "lblAppraisal";
        this.lblAppraisal.Size = new System.Drawing.Size(145, 19);
        this.lblAppraisal.StateCommon.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lblAppraisal.StateCommon.TextColor = System.Drawing.Color.Black;
        this.lblAppraisal.Text = "Your appraisal";
        this.lblAppraisal.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        // 
        // lblRestorePhrase
        // 
        this.lblRestorePhrase.AutoSize = false;
        this.lblRestorePhrase.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lblRestorePhrase.ForeColor = System.Drawing.Color.Black;
        this.lblRestorePhrase.Location = new System.Drawing.Point(0, 164);
        this.lblRestorePhrase.Name = "lblRestorePhrase";
        this.lblRestorePhrase.Size = new System.Drawing.Size(145, 13);
        this.lblRestorePhrase.StateCommon.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lblRestorePhrase.StateCommon.TextColor = System.Drawing.Color.Black;
        this.lblRestorePhrase.Text = "This will restore the";
        this.lblRestorePhrase.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        // 
        // lblRestoreCaption
        // 
        this.lblRestoreCaption.AutoSize = false;
        this.lblRestoreCaption.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lblRestoreCaption.ForeColor = System.Drawing.Color.Red;
        this.lblRestoreCaption.Location = new System.Drawing.Point(0, 138);
        this.lblRestoreCaption.Name = "lblRestoreCaption";
        this.lblRestoreCaption.Size = new System.Drawing.Size(145, 23);
        this.lblRestoreCaption.StateCommon.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lblRestoreCaption.StateCommon.TextColor = System.Drawing.Color.Red;
        this.lblRestoreCaption.Text = "Warning!";
        this.lblRestoreCaption.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        // 
        // lblRestoreCompletely
        // 
        this.lblRestoreCompletely.AutoSize = false;
        this.lblRestoreCompletely.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lblRestoreCompletely.ForeColor = System.Drawing.Color.Black;
        this.lblRestoreCompletely.Location = new System.Drawing.Point(200, 154);
        this.lblRestoreCompletely.Name = "lblRestoreCompletely";
        this.lblRestoreCompletely.Size = new System.Drawing.Size(250, 30);
        this.lblRestoreCompletely.StateCommon.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lblRestoreCompletely.StateCommon.TextColor = System.Drawing.Color.Black;
        this.lblRestoreCompletely.Text = "Are you sure that you wish to restore this install?";
        this.lblRestoreCompletely.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        // 
        // lblWarningRestore
        // 
        this.lblWarningRestore.AutoSize = false;
        this.lblWarningRestore.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lblWarningRestore.ForeColor = System.Drawing.Color.Black;
        this.lblWarningRestore.Location = new System.Drawing.Point(200, 247);
        this.lblWarningRestore.Name = "lblWarningRestore";
        this.lblWarningRestore.Size = new System.Drawing.Size(250, 30);
        this.lblWarningRestore.StateCommon.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lblWarningRestore.StateCommon.TextColor = System.Drawing.Color.Black;
        this.lblWarningRestore.Text = "The spywares removed will not be restored.";
        this.lblWarningRestore.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        // 
        // lblWarningActivate
        // 
        this.lblWarningActivate.AutoSize = false;
        this.lblWarningActivate.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lblWarningActivate.ForeColor = System.Drawing.Color.Green;
        this.lblWarningActivate.Location = new System.Drawing.Point(200, 224);
        this.lblWarningActivate.Name = "lblWarningActivate";
        this.lblWarningActivate.Size = new System.Drawing.Size(250, 20);
        this.lblWarningActivate.StateCommon.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lblWarningActivate.StateCommon.TextColor = System.Drawing.Color.Green;
        this.lblWarningActivate.Text = "Click to activate your  registration key!";
        this.lblWarningActivate.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        // 
        // linkSendReport
        // 
        this.linkSendReport.BackColor = System.Drawing.Color.Transparent;
        this.linkSendReport.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.linkSendReport.LinkColor = System.Drawing.Color.Gold;
        this.linkSendReport.Location = new System.Drawing.Point(218, 345);
        this.linkSendReport.Name = "linkSendReport";
        this.linkSendReport.Size = new System.Drawing.Size(280, 15);
        this.linkSendReport.TabIndex = 97;
        this.linkSendReport.TabStop = true;
        this.linkSendReport.Text = "Send your comment at the Fernwood Labs website";
        this.linkSendReport.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        this.linkSendReport.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkSendReportLinkClicked);
        // 
        // lblForHelp
        // 
        this.lblForHelp.AutoSize = false;
        this.lblForHelp.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lblForHelp.ForeColor = System.Drawing.Color.RoyalBlue;
        this.lblForHelp.Location = new System.Drawing.Point(150, 322);
        this.lblForHelp.Name = "lblForHelp";
        this.lblForHelp.Size = new System.Drawing.Size(350, 13);
        this.lblForHelp.StateCommon.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lblForHelp.StateCommon.TextColor = System.Drawing.Color.RoyalBlue;
        this.lblForHelp.Text = "support@fernwoodlabs.example for activation or restore help!";
        this.lblForHelp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // btnNo
        // 
        this.btnNo.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.btnNo.Location = new System.Drawing.Point(250, 187);
        this.btnNo.Name = "btnNo";
        this.btnNo.Size = new System.Drawing.Size(150, 34);
        this.btnNo.TabIndex = 105;
        this.btnNo.Click += new System.EventHandler(this.BtnNoClick);
        // 
        // btnYes
        // 
        this.btnYes.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.btnYes.Location = new System.Drawing.Point(250, 280);
        this.btnYes.Name = "btnYes";
        this.btnYes.Size = new System.Drawing.Size(150, 34);
        this.btnYes.TabIndex = 104;
        this.btnYes.Click += new System.EventHandler(this.BtnYesClick);
        // 
        // btnClose
        // 
        this.btnClose.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
        this.btnClose.Location = new System.Drawing.Point(250, 74);
        this.btnClose.Name = "btnClose";
        this.btnClose.Size = new System.Drawing.Size(150, 34);
        this.btnClose.TabIndex = 103;
        this.btnClose.Click += new System.EventHandler(this.BtnCloseClick);
        // 
        // lblWarningCompletely
        // 
        this.lblWarningCompletely.AutoSize = false;
        this.lblWarningCompletely.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lblWarningCompletely.ForeColor = System.Drawing.Color.Red;
        this.lblWarningCompletely.Location = new System.Drawing.Point(200, 111);
        this.lblWarningCompletely.Name = "lblWarningCompletely";
        this.lblWarningCompletely.Size = new System.Drawing.Size(250, 40);
        this.lblWarningCompletely.StateCommon.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.lblWarningCompletely.StateCommon.TextColor = System.Drawing.Color.Red;
        this.lblWarningCompletely.Text = "This conversion process was completed before, are you sure you want to redo it?";
        this.lblWarningCompletely.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        // 
        // lblBandwidthSaving
        // 
        this.lblBandwidthSaving.AutoSize = false;
        this.lblBandwidthSaving.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblBandwidthSaving.ForeColor = System.Drawing.Color.Black;
        this.lblBandwidthSaving.Location = new System.Drawing.Point(0, 109);
        this.lblBandwidthSaving.Name = "lblBandwidthSaving";
        this.lblBandwidthSaving.Size = new System.Drawing.Size(145, 26);
        this.lblBandwidthSaving.StateCommon.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblBandwidthSaving.StateCommon.TextColor = System.Drawing.Color.Black;
        this.lblBandwidthSaving.Text = "Bandwidth Saving!";
        this.lblBandwidthSaving.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // ResultForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackgroundImage = ImageResources.GetEvalBackground();
        this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.ClientSize = new System.Drawing.Size(500, 414);
        this.Controls.Add(this.btnNo);
        this.Controls.Add(this.btnYes);
        this.Controls.Add(this.btnClose);
        this.Controls.Add(this.linkSendReport);
        this.Controls.Add(this.lblForHelp);
        this.Controls.Add(this.lblWarningRestore);
        this.Controls.Add(this.lblWarningActivate);
        this.Controls.Add(this.lblRestoreCompletely);
        this.Controls.Add(this.lblWarningCompletely);
        this.Controls.Add(this.picSmiley);
        this.Controls.Add(this.klDaysLeft);
        this.Controls.Add(this.lblAppraisal);
        this.Controls.Add(this.lblRestorePhrase);
        this.Controls.Add(this.lblRestoreCaption);
        this.Controls.Add(this.lblBandwidthSaving);
        this.Controls.Add(this.klAppraisalTitle);
        this.Controls.Add(this.klTrialPeriod);
        this.DoubleBuffered = true;
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Name = "ResultForm";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Form2";
        this.Load += new System.EventHandler(this.ResultFormLoad);
        this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ResultFormMouseClick);
        ((System.ComponentModel.ISupportInitialize)(this.picSmiley)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion

    #region methods

    /// <summary>
    /// Early returns keep the checks exclusive: negative requests id 5, zero id 0, 20–39 id 1,
    /// 40–59 id 2, 60 and above id 3; for example 25 selects id 1.
    /// </summary>
    private void SetSmiley(int days)
    {
        if (days < 0)
        {
            SwitchImage(5);
            return;
        }
        if (days == 0)
        {
            SwitchImage(0);
            return;
        }
        if (days >= 20 && days < 40)
        {
            SwitchImage(1);
            return;
        }
        if (days >= 40 && days < 60)
        {
            SwitchImage(2);
            return;
        }
        if (days >= 60)
        {
            SwitchImage(3);
            return;
        }
    }

    /// <summary>
    /// Each of ids 0–3 maps to one smiley image; any other id matches no case and leaves the
    /// current image in place.
    /// </summary>
    private void SwitchImage(int id)
    {
        switch (id)
        {
            case 0:
                picSmiley.Image = ImageResources.GetSmiley01();
                break;
            case 1:
                picSmiley.Image = ImageResources.GetSmiley02();
                break;
            case 2:
                picSmiley.Image = ImageResources.GetSmiley03();
                break;
            case 3:
                picSmiley.Image = ImageResources.GetSmiley04();
                break;
        }
    }

    #endregion

    #region properties

    /// <summary>
    /// Valid after the form closes; returns the action stored by the last SwitchForm call, or Close
    /// by default.
    /// </summary>
    public ResultAction GetResult()
    {
        return _resultPressed;
    }

    private void SetResult(ResultAction value)
    {
        _resultPressed = value;
    }

    #endregion


    #region events

    private void ResultFormMouseClick(object sender, MouseEventArgs e)
    {
        // The hotspot is defined on a 480x378 reference layout and scaled by LabelSetup's
        // RelativeX and RelativeY for the current size, so the same area stays under the cursor
        // when the form is resized.
        var labelInfo = new LabelSetup(this.Size, new Size(480, 378));
        // Only a left click inside the open rectangle from 452 to 470 by 10 to 26 reference units
        // counts; clicks on the edges or outside are ignored.
        if (e.Button == MouseButtons.Left &&
            e.Y > labelInfo.RelativeY*10 &&
            e.Y < labelInfo.RelativeY*26 &&
            e.X > labelInfo.RelativeX*452 &&
            e.X < labelInfo.RelativeX*470)
        {
            SwitchForm(ResultAction.Cancel);
        }
    }

    private void ResultFormLoad(object sender, EventArgs e)
    {
        // Only the exact culture string de-DE gets the German background and the hand-placed
        // coordinates below; every other culture keeps the designer layout.
        if (Common.MyCultureInfo() == "de-DE")
        {
            BackgroundImage = ImageResources.GetEvalBackgroundGerman();

            lblRestoreCompletely.Location = new Point(170, 135);
            lblRestoreCompletely.Size = new Size(270, 26);
            btnNo.Location = new Point(230, 165);
            lblWarningActivate.Location = new Point(180, 208);
            lblWarningActivate.Size = new Size(250, 20);
            lblWarningRestore.Location = new Point(160, 231);
            lblWarningRestore.Size = new Size(290, 13);
            btnYes.Location = new Point(230, 248);
            lblForHelp.Location = new Point(180, 292);
            lblForHelp.Size = new Size(250, 13);
            linkSendReport.Location = new Point(264, 317);
            linkSendReport.Size = new Size(172, 13);
            lblWarningCompletely.Location = new Point(180, 112);
            btnClose.Location = new Point(230, 69);
            klAppraisalTitle.Location = new Point(15, 34);
            klAppraisalTitle.Size = new Size(436, 26);
            klTrialPeriod.Location = new Point(32, 23);
            klTrialPeriod.Size = new Size(194, 27);
            lblBandwidthSaving.Location = new Point(0, 111);
            lblBandwidthSaving.Size = new Size(139, 26);
            lblRestoreCaption.Location = new Point(0, 141);
            lblRestoreCaption.Size = new Size(139, 23);
            lblRestorePhrase.Location = new Point(0, 174);
            lblRestorePhrase.Size = new Size(139, 23);
            klDaysLeft.Location = new Point(0, 191);
            klDaysLeft.Size = new Size(139, 23);
            lblAppraisal.Location = new Point(0, 223);
            lblAppraisal.Size = new Size(139, 23);
            picSmiley.Location = new Point(2, 243);
            picSmiley.Size = new Size(139, 33);
            klTrialPeriod.Anchor = AnchorStyles.None;
            // Re-centres the trial label after its size and vertical position are reset for the
            // German layout.
            klTrialPeriod.Location = new Point(ClientSize.Width/2 - klTrialPeriod.Size.Width/2, klTrialPeriod.Location.Y);
        }
        else
        {
            BackgroundImage = ImageResources.GetEvalBackground();
        }
        // Resizing to the chosen background makes the borderless window match the image; this runs
        // after either branch.
        Size = BackgroundImage.Size;
    }

    private void BtnCloseClick(object sender, EventArgs e)
    {
        SwitchForm(ResultAction.Close);
    }

    /// <summary>
    /// The result is stored before Close so that a caller reading GetResult once the form has
    /// closed sees the new action.
    /// </summary>
    private void SwitchForm(ResultAction id)
    {
        SetResult(id);
        Close();
    }

    private void BtnNoClick(object sender, EventArgs e)
    {
        SwitchForm(ResultAction.Restore);
    }

    private void BtnYesClick(object sender, EventArgs e)
    {
        // The click is reported with the user id before the form closes.
        Common.SendUserBehaviour(Common.UserBehaviour.BtnRegYesClick, UserSettings.GetUserId(), false);
        SwitchForm(ResultAction.Yes);
    }

    private void LinkSendReportLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        SwitchForm(ResultAction.ShareSite);
    }

    #endregion
}
