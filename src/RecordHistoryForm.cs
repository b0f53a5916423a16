/*
 * Read-only history viewer filled once on Load. It reads one text column for RecordKey and adds
 * each of its lines to the list box. A database error is shown, and the list stays empty.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Lists the status history of the ticket whose Ticket_ID is RecordKey, one
/// "[date] time: Status set to ..." entry a line, as TrackingForm records them.
/// </summary>
public sealed class RecordHistoryForm : Form
{
    public string RecordKey;

    private ListBox historyListBox;
    private Button closeButton;

    public RecordHistoryForm()
    {
        InitializeComponent();
    }

    private void RecordHistoryFormLoad(object sender, EventArgs e)
    {
        try
        {
            DataTable ticket = TicketDatabase.Query("SELECT Ticket_History FROM tbl_ticket WHERE Ticket_ID = @p0", RecordKey);
            foreach (DataRow row in ticket.Rows)
            {
                // Both \r\n and \n end a line, and empty entries are dropped, so "a\r\n\r\nb\n"
                // gives the two items a and b. A null history reads as empty text and adds
                // nothing.
                historyListBox.Items.AddRange(row[0].ToString().Split(new string[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries));
            }
        }
        catch (DbException ex)
        {
            MessageBox.Show(ex.Message, "Database error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void InitializeComponent()
    {
        this.historyListBox = new ListBox();
        this.closeButton = new Button();
        this.SuspendLayout();
        // 
        // historyListBox
        // 
        this.historyListBox.HorizontalScrollbar = true;
        this.historyListBox.Location = new Point(12, 12);
        this.historyListBox.Name = "historyListBox";
        this.historyListBox.Size = new Size(460, 264);
        this.historyListBox.TabIndex = 0;
        // 
        // closeButton
        // 
        this.closeButton.DialogResult = DialogResult.OK;
        this.closeButton.Location = new Point(372, 288);
        this.closeButton.Name = "closeButton";
        this.closeButton.Size = new Size(100, 30);
        this.closeButton.TabIndex = 1;
        this.closeButton.Text = "Close";
        this.closeButton.UseVisualStyleBackColor = true;
        // 
        // RecordHistoryForm
        // 
        this.AcceptButton = this.closeButton;
        this.ClientSize = new Size(484, 330);
        this.Controls.Add(this.historyListBox);
        this.Controls.Add(this.closeButton);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "RecordHistoryForm";
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = "Status History";
        this.Load += new EventHandler(this.RecordHistoryFormLoad);
        this.ResumeLayout(false);
    }
}
