/*
 * Modal key prompt: Enter or OK closes it with DialogResult.OK, Escape or Cancel with Cancel, and
 * GetInput returns the box's text whichever button closed it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Asks for a licence key; GetInput() returns what was typed.
/// </summary>
public sealed class LicenseKeyDialog : Form
{
    private Label keyLabel;
    private TextBox keyTextBox;
    private Button okButton;
    private Button cancelButton;

    public LicenseKeyDialog()
    {
        InitializeComponent();
    }

    public string GetInput()
    {
        return keyTextBox.Text;
    }

    private void InitializeComponent()
    {
        this.keyLabel = new Label();
        this.keyTextBox = new TextBox();
        this.okButton = new Button();
        this.cancelButton = new Button();
        this.SuspendLayout();
        // 
        // keyLabel
        // 
        this.keyLabel.AutoSize = true;
        this.keyLabel.Location = new Point(12, 15);
        this.keyLabel.Name = "keyLabel";
        this.keyLabel.Text = "Licence key:";
        // 
        // keyTextBox
        // 
        this.keyTextBox.Location = new Point(90, 12);
        this.keyTextBox.Name = "keyTextBox";
        this.keyTextBox.Size = new Size(282, 20);
        this.keyTextBox.TabIndex = 0;
        // 
        // okButton
        // 
        this.okButton.DialogResult = DialogResult.OK;
        this.okButton.Location = new Point(166, 44);
        this.okButton.Name = "okButton";
        this.okButton.Size = new Size(100, 30);
        this.okButton.TabIndex = 1;
        this.okButton.Text = "OK";
        this.okButton.UseVisualStyleBackColor = true;
        // 
        // cancelButton
        // 
        this.cancelButton.DialogResult = DialogResult.Cancel;
        this.cancelButton.Location = new Point(272, 44);
        this.cancelButton.Name = "cancelButton";
        this.cancelButton.Size = new Size(100, 30);
        this.cancelButton.TabIndex = 2;
        this.cancelButton.Text = "Cancel";
        this.cancelButton.UseVisualStyleBackColor = true;
        // 
        // LicenseKeyDialog
        // 
        this.AcceptButton = this.okButton;
        this.CancelButton = this.cancelButton;
        this.ClientSize = new Size(384, 86);
        this.Controls.Add(this.keyLabel);
        this.Controls.Add(this.keyTextBox);
        this.Controls.Add(this.okButton);
        this.Controls.Add(this.cancelButton);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "LicenseKeyDialog";
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = "Activate Licence";
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
