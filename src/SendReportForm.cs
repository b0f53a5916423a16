/*
 * Records one payment for a ticket. Save checks the amount, inserts it through TicketDatabase with
 * the note and today's date, then sets DialogResult to OK. Cancel or Escape closes the form with
 * no insert, and a database error keeps it open.
 */
using System;
using System.Data.Common;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

/// <summary>
/// Adds a payment to the ticket TrackingNumber (item ItemCode): the amount and a note, saved as a
/// row of tbl_payment.
/// </summary>
public sealed class SendReportForm : Form
{
    public string TrackingNumber;
    public string ItemCode;

    private Label amountLabel;
    private TextBox amountTextBox;
    private Label noteLabel;
    private TextBox noteTextBox;
    private Button saveButton;
    private Button cancelButton;

    public SendReportForm()
    {
        InitializeComponent();
    }

    private void SaveButtonClick(object sender, EventArgs e)
    {
        decimal amount;
        // NumberStyles.Number with the current culture allows a sign, a decimal point and group
        // separators but no currency symbol. So in en-GB "1,234.50" parses, while "£5" or an empty
        // box shows the prompt.
        if (!decimal.TryParse(amountTextBox.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out amount))
        {
            MessageBox.Show("Please enter the amount paid", "Add Payment", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        try
        {
            // The values bind to @p0 through @p4 in order. The date goes in as text in the current
            // culture's short date format.
            TicketDatabase.Execute("INSERT INTO tbl_payment (Ticket_ID, Item_Code, Amount, Note, Payment_Date) VALUES (@p0, @p1, @p2, @p3, @p4)",
                TrackingNumber, ItemCode, amount, noteTextBox.Text, DateTime.Now.ToShortDateString());
            DialogResult = DialogResult.OK;
        }
        catch (DbException ex)
        {
            MessageBox.Show(ex.Message, "Database error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void InitializeComponent()
    {
        this.amountLabel = new Label();
        this.amountTextBox = new TextBox();
        this.noteLabel = new Label();
        this.noteTextBox = new TextBox();
        this.saveButton = new Button();
        this.cancelButton = new Button();
        this.SuspendLayout();
        // 
        // amountLabel
        // 
        this.amountLabel.AutoSize = true;
        this.amountLabel.Location = new Point(12, 15);
        this.amountLabel.Name = "amountLabel";
        this.amountLabel.Text = "Amount:";
        // 
        // amountTextBox
        // 
        this.amountTextBox.Location = new Point(80, 12);
        this.amountTextBox.Name = "amountTextBox";
        this.amountTextBox.Size = new Size(120, 20);
        this.amountTextBox.TabIndex = 0;
        // 
        // noteLabel
        // 
        this.noteLabel.AutoSize = true;
        this.noteLabel.Location = new Point(12, 45);
        this.noteLabel.Name = "noteLabel";
        this.noteLabel.Text = "Note:";
        // 
        // noteTextBox
        // 
        this.noteTextBox.Location = new Point(80, 42);
        this.noteTextBox.Multiline = true;
        this.noteTextBox.Name = "noteTextBox";
        this.noteTextBox.Size = new Size(292, 60);
        this.noteTextBox.TabIndex = 1;
        // 
        // saveButton
        // 
        this.saveButton.Location = new Point(166, 114);
        this.saveButton.Name = "saveButton";
        this.saveButton.Size = new Size(100, 30);
        this.saveButton.TabIndex = 2;
        this.saveButton.Text = "Save";
        this.saveButton.UseVisualStyleBackColor = true;
        this.saveButton.Click += new EventHandler(this.SaveButtonClick);
        // 
        // cancelButton
        // 
        this.cancelButton.DialogResult = DialogResult.Cancel;
        this.cancelButton.Location = new Point(272, 114);
        this.cancelButton.Name = "cancelButton";
        this.cancelButton.Size = new Size(100, 30);
        this.cancelButton.TabIndex = 3;
        this.cancelButton.Text = "Cancel";
        this.cancelButton.UseVisualStyleBackColor = true;
        // 
        // SendReportForm
        // 
        this.AcceptButton = this.saveButton;
        this.CancelButton = this.cancelButton;
        this.ClientSize = new Size(384, 156);
        this.Controls.Add(this.amountLabel);
        this.Controls.Add(this.amountTextBox);
        this.Controls.Add(this.noteLabel);
        this.Controls.Add(this.noteTextBox);
        this.Controls.Add(this.saveButton);
        this.Controls.Add(this.cancelButton);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "SendReportForm";
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = "Add Payment";
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
