using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Setup;

/// <summary>
/// Asks for a time of day and adds it to the stored backup times on OK; Cancel adds nothing.
/// </summary>
public sealed class AddItemDialog : Form
{
    private DateTimePicker timePicker;
    private Button okButton;
    private Button cancelButton;

    public AddItemDialog()
    {
        InitializeComponent();
    }

    private void InitializeComponent()
    {
        timePicker = new DateTimePicker();
        okButton = new Button();
        cancelButton = new Button();
        SuspendLayout();
        timePicker.CustomFormat = "HH:mm";
        timePicker.Format = DateTimePickerFormat.Custom;
        timePicker.ShowUpDown = true;
        timePicker.Location = new Point(12, 12);
        timePicker.Size = new Size(176, 20);
        okButton.Location = new Point(12, 44);
        okButton.Size = new Size(80, 26);
        okButton.Text = "OK";
        okButton.Click += new EventHandler(OkButton_Click);
        cancelButton.DialogResult = DialogResult.Cancel;
        cancelButton.Location = new Point(108, 44);
        cancelButton.Size = new Size(80, 26);
        cancelButton.Text = "Cancel";
        AcceptButton = okButton;
        CancelButton = cancelButton;
        ClientSize = new Size(200, 82);
        Controls.Add(timePicker);
        Controls.Add(okButton);
        Controls.Add(cancelButton);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = LabelSetup.LabelName;
        ResumeLayout(false);
    }

    private void OkButton_Click(object sender, EventArgs e)
    {
        // Stored as invariant 24-hour text such as 07:05, so it reads the same under every
        // culture.
        UserSettings.AddTimeInList(timePicker.Value.ToString("HH:mm", CultureInfo.InvariantCulture));
        // Setting DialogResult closes the modal dialog.
        DialogResult = DialogResult.OK;
    }
}
