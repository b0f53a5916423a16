/*
 * Writes a customer e-mail from the caller's fields and sends it over SSL. The caller sets the
 * public fields before showing the form, and Load copies them into the editable To and message
 * boxes, so what is sent is whatever those boxes hold when Send is clicked. A successful send sets
 * DialogResult to OK, which closes the form when it is shown modally. A database or SMTP error is
 * shown, and the form stays open for another try.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;

/// <summary>
/// Shows the status message for the customer of ticket TrackingNumber and sends it by e-mail
/// through the SMTP settings of the account row (columns 10 to 14: sender, host, port, user and
/// password, as MainForm.LoadRecord and SendTestEmail use them).
/// </summary>
public sealed class NotificationForm : Form
{
    public string TrackingNumber;
    public string ItemCode;
    public string Status;
    public string FirstDetail;
    public string SecondDetail;
    public string ThirdDetail;

    private Label toLabel;
    private TextBox toTextBox;
    private TextBox messageTextBox;
    private Button sendButton;
    private Button cancelButton;

    public NotificationForm()
    {
        InitializeComponent();
    }

    private void NotificationFormLoad(object sender, EventArgs e)
    {
        // ThirdDetail is taken as the recipient address, and the user can edit it before sending.
        toTextBox.Text = ThirdDetail;
        messageTextBox.Lines = new string[]
        {
            "Dear " + FirstDetail + ",",
            string.Empty,
            "The status of your item " + ItemCode + " (ticket " + TrackingNumber + ") is now: " + Status + ".",
            string.Empty,
            SecondDetail
        };
    }

    private void SendButtonClick(object sender, EventArgs e)
    {
        try
        {
            DataTable account = TicketDatabase.Query("SELECT * FROM account");
            // Only the last row returned by SELECT * is used, so the table needs at least one row,
            // and its column order fixes the indexes below.
            DataRow settings = account.Rows[account.Rows.Count - 1];
            MailMessage message = new MailMessage(settings[10].ToString(), toTextBox.Text);
            message.Subject = "Ticket " + TrackingNumber + ": " + Status;
            message.Body = messageTextBox.Text;
            // Column 12 is converted to an int port number, so it must hold a whole number such as
            // 587.
            SmtpClient client = new SmtpClient(settings[11].ToString(), Convert.ToInt32(settings[12]));
            client.EnableSsl = true;
            client.Credentials = new NetworkCredential(settings[13].ToString(), settings[14].ToString());
            client.Send(message);
            DialogResult = DialogResult.OK;
        }
        catch (DbException ex)
        {
            MessageBox.Show(ex.Message, "Database error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        catch (SmtpException ex)
        {
            MessageBox.Show(ex.Message, "E-mail not sent", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void InitializeComponent()
    {
        this.toLabel = new Label();
        this.toTextBox = new TextBox();
        this.messageTextBox = new TextBox();
        this.sendButton = new Button();
        this.cancelButton = new Button();
        this.SuspendLayout();
        // 
        // toLabel
        // 
        this.toLabel.AutoSize = true;
        this.toLabel.Location = new Point(12, 15);
        this.toLabel.Name = "toLabel";
        this.toLabel.Text = "To:";
        // 
        // toTextBox
        // 
        this.toTextBox.Location = new Point(50, 12);
        this.toTextBox.Name = "toTextBox";
        this.toTextBox.Size = new Size(322, 20);
        this.toTextBox.TabIndex = 0;
        // 
        // messageTextBox
        // 
        this.messageTextBox.Location = new Point(12, 42);
        this.messageTextBox.Multiline = true;
        this.messageTextBox.Name = "messageTextBox";
        this.messageTextBox.Size = new Size(360, 150);
        this.messageTextBox.TabIndex = 1;
        // 
        // sendButton
        // 
        this.sendButton.Location = new Point(166, 204);
        this.sendButton.Name = "sendButton";
        this.sendButton.Size = new Size(100, 30);
        this.sendButton.TabIndex = 2;
        this.sendButton.Text = "Send";
        this.sendButton.UseVisualStyleBackColor = true;
        this.sendButton.Click += new EventHandler(this.SendButtonClick);
        // 
        // cancelButton
        // 
        this.cancelButton.DialogResult = DialogResult.Cancel;
        this.cancelButton.Location = new Point(272, 204);
        this.cancelButton.Name = "cancelButton";
        this.cancelButton.Size = new Size(100, 30);
        this.cancelButton.TabIndex = 3;
        this.cancelButton.Text = "Cancel";
        this.cancelButton.UseVisualStyleBackColor = true;
        // 
        // NotificationForm
        // 
        this.CancelButton = this.cancelButton;
        this.ClientSize = new Size(384, 246);
        this.Controls.Add(this.toLabel);
        this.Controls.Add(this.toTextBox);
        this.Controls.Add(this.messageTextBox);
        this.Controls.Add(this.sendButton);
        this.Controls.Add(this.cancelButton);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "NotificationForm";
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = "Notify Customer";
        this.Load += new EventHandler(this.NotificationFormLoad);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
