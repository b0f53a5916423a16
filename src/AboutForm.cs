/*
 * Dialog that shows the executing assembly's name and version. The constructor builds the controls
 * first because it then writes into nameLabel, and OK or Enter closes it.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

/// <summary>
/// Shows the program's name and version, as the assembly gives them.
/// </summary>
public sealed class AboutForm : Form
{
    private Label nameLabel;
    private Button okButton;

    public AboutForm()
    {
        InitializeComponent();
        AssemblyName assembly = Assembly.GetExecutingAssembly().GetName();
        nameLabel.Text = assembly.Name + " " + assembly.Version;
    }

    private void InitializeComponent()
    {
        this.nameLabel = new Label();
        this.okButton = new Button();
        this.SuspendLayout();
        // 
        // nameLabel
        // 
        this.nameLabel.AutoSize = true;
        this.nameLabel.Font = new Font(FontFamily.GenericSansSerif, 12f);
        this.nameLabel.Location = new Point(12, 20);
        this.nameLabel.Name = "nameLabel";
        // 
        // okButton
        // 
        this.okButton.DialogResult = DialogResult.OK;
        this.okButton.Location = new Point(172, 64);
        this.okButton.Name = "okButton";
        this.okButton.Size = new Size(100, 30);
        this.okButton.TabIndex = 0;
        this.okButton.Text = "OK";
        this.okButton.UseVisualStyleBackColor = true;
        // 
        // AboutForm
        // 
        this.AcceptButton = this.okButton;
        this.ClientSize = new Size(284, 106);
        this.Controls.Add(this.nameLabel);
        this.Controls.Add(this.okButton);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "AboutForm";
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = "About";
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
