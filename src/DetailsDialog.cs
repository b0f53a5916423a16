/*
 * Read-only field and value view of a ticket, filled once on Load from TicketDatabase. The caller
 * must set cdo or locId before the dialog loads, since later changes are never read.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Shows every column of one ticket, read-only: the ticket whose Ticket_Number is cdo, or locId
/// when cdo is not set.
/// </summary>
public sealed class DetailsDialog : Form
{
    public string cdo;
    public string locId;

    private DataGridView detailsGridView;
    private Button closeButton;

    public DetailsDialog()
    {
        InitializeComponent();
    }

    private void DetailsDialogLoad(object sender, EventArgs e)
    {
        string ticketNumber = string.IsNullOrEmpty(cdo) ? locId : cdo;
        try
        {
            DataTable ticket = TicketDatabase.Query("SELECT * FROM tbl_ticket WHERE Ticket_Number = @p0", ticketNumber);
            foreach (DataRow row in ticket.Rows)
            {
                foreach (DataColumn column in ticket.Columns)
                {
                    // Each column becomes one two-cell row, which fits the grid's ColumnCount of
                    // 2. A ticket with 12 columns gives 12 rows, a second matching ticket appends
                    // 12 more, and no match leaves the grid empty.
                    detailsGridView.Rows.Add(column.ColumnName, row[column].ToString());
                }
            }
        }
        catch (DbException ex)
        {
            // A failed query leaves the grid empty, and the dialog still opens.
            MessageBox.Show(ex.Message, "Database error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void InitializeComponent()
    {
        this.detailsGridView = new DataGridView();
        this.closeButton = new Button();
        ((System.ComponentModel.ISupportInitialize)this.detailsGridView).BeginInit();
        this.SuspendLayout();
        // 
        // detailsGridView
        // 
        this.detailsGridView.AllowUserToAddRows = false;
        this.detailsGridView.AllowUserToDeleteRows = false;
        this.detailsGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        this.detailsGridView.ColumnCount = 2;
        this.detailsGridView.Columns[0].HeaderText = "Field";
        this.detailsGridView.Columns[1].HeaderText = "Value";
        this.detailsGridView.Location = new Point(12, 12);
        this.detailsGridView.Name = "detailsGridView";
        this.detailsGridView.ReadOnly = true;
        this.detailsGridView.RowHeadersVisible = false;
        this.detailsGridView.Size = new Size(460, 380);
        this.detailsGridView.TabIndex = 0;
        // 
        // closeButton
        // 
        this.closeButton.DialogResult = DialogResult.OK;
        this.closeButton.Location = new Point(372, 404);
        this.closeButton.Name = "closeButton";
        this.closeButton.Size = new Size(100, 30);
        this.closeButton.TabIndex = 1;
        this.closeButton.Text = "Close";
        this.closeButton.UseVisualStyleBackColor = true;
        // 
        // DetailsDialog
        // 
        this.AcceptButton = this.closeButton;
        this.ClientSize = new Size(484, 446);
        this.Controls.Add(this.detailsGridView);
        this.Controls.Add(this.closeButton);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "DetailsDialog";
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = "Ticket Details";
        this.Load += new EventHandler(this.DetailsDialogLoad);
        ((System.ComponentModel.ISupportInitialize)this.detailsGridView).EndInit();
        this.ResumeLayout(false);
    }
}
