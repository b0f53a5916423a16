/*
 * A fixed-size dialog that, on Load, queries tbl_ticket by the caller's id and fills a read-only
 * box with four labelled lines: site name, telephone, email and POS. The id field must be set
 * before the form is shown, because the load handler reads it only then.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Shows the site's contact details of the ticket whose Ticket_ID is id.
/// </summary>
public sealed class userDetails : Form
{
    public string id;

    private Label contactLabel;
    private TextBox contactTextBox;
    private Button closeButton;

    public userDetails()
    {
        InitializeComponent();
    }

    private void UserDetailsLoad(object sender, EventArgs e)
    {
        try
        {
            DataTable site = TicketDatabase.Query("SELECT Site_Name, Site_Telephone, Site_Email, Site_POS FROM tbl_ticket WHERE Ticket_ID = @p0", id);
            // Each row overwrites Lines, so with duplicate Ticket_IDs the last row is shown, and
            // with no matching row the box stays empty.
            foreach (DataRow row in site.Rows)
            {
                contactTextBox.Lines = new string[]
                {
                    "Site Name: " + row[0],
                    "Site Telephone: " + row[1],
                    "Site Email: " + row[2],
                    "Site POS: " + row[3]
                };
            }
        }
        catch (DbException ex)
        {
            // A database failure only shows this box, and the dialog still opens with the text
            // empty.
            MessageBox.Show(ex.Message, "Database error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void InitializeComponent()
    {
        this.contactLabel = new Label();
        this.contactTextBox = new TextBox();
        this.closeButton = new Button();
        this.SuspendLayout();
        // 
        // contactLabel
        // 
        this.contactLabel.AutoSize = true;
        this.contactLabel.Location = new Point(12, 12);
        this.contactLabel.Name = "contactLabel";
        this.contactLabel.Text = "Site contact details:";
        // 
        // contactTextBox
        // 
        this.contactTextBox.Location = new Point(12, 36);
        this.contactTextBox.Multiline = true;
        this.contactTextBox.Name = "contactTextBox";
        this.contactTextBox.ReadOnly = true;
        this.contactTextBox.Size = new Size(360, 90);
        this.contactTextBox.TabIndex = 0;
        // 
        // closeButton
        // 
        this.closeButton.DialogResult = DialogResult.OK;
        this.closeButton.Location = new Point(272, 138);
        this.closeButton.Name = "closeButton";
        this.closeButton.Size = new Size(100, 30);
        this.closeButton.TabIndex = 1;
        this.closeButton.Text = "Close";
        this.closeButton.UseVisualStyleBackColor = true;
        // 
        // userDetails
        // 
        this.AcceptButton = this.closeButton;
        this.ClientSize = new Size(384, 180);
        this.Controls.Add(this.contactLabel);
        this.Controls.Add(this.contactTextBox);
        this.Controls.Add(this.closeButton);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "userDetails";
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = "Site Contact";
        this.Load += new EventHandler(this.UserDetailsLoad);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
