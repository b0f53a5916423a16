/*
 * Read-only preview and printout of a five-line label. The caller sets the five text fields before
 * showing the form, Load copies them into the text box, and Print sends one page, drawn from the
 * text box's lines, to the default printer.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

/// <summary>
/// Shows the five lines of a ticket's label and prints them on the default printer.
/// </summary>
public sealed class LabelPrintForm : Form
{
    public string FirstText;
    public string SecondText;
    public string ThirdText;
    public string FourthText;
    public string FifthText;

    private TextBox labelTextBox;
    private Button printButton;
    private Button closeButton;

    public LabelPrintForm()
    {
        InitializeComponent();
    }

    private void LabelPrintFormLoad(object sender, EventArgs e)
    {
        labelTextBox.Lines = new string[] { FirstText, SecondText, ThirdText, FourthText, FifthText };
    }

    private void PrintButtonClick(object sender, EventArgs e)
    {
        PrintDocument label = new PrintDocument();
        label.DocumentName = "Label " + FirstText;
        label.PrintPage += new PrintPageEventHandler(PrintLabelPage);
        label.Print();
        label.Dispose();
    }

    /// <summary>
    /// Lines start at the top-left corner of the page margins, each one font height below the last,
    /// so line n starts n heights down. HasMorePages is never set, so the job is one page.
    /// </summary>
    private void PrintLabelPage(object sender, PrintPageEventArgs e)
    {
        using (Font font = new Font(FontFamily.GenericSansSerif, 12f))
        {
            float top = e.MarginBounds.Top;
            foreach (string line in labelTextBox.Lines)
            {
                e.Graphics.DrawString(line, font, Brushes.Black, e.MarginBounds.Left, top);
                top += font.GetHeight(e.Graphics);
            }
        }
    }

    private void InitializeComponent()
    {
        this.labelTextBox = new TextBox();
        this.printButton = new Button();
        this.closeButton = new Button();
        this.SuspendLayout();
        // 
        // labelTextBox
        // 
        this.labelTextBox.Location = new Point(12, 12);
        this.labelTextBox.Multiline = true;
        this.labelTextBox.Name = "labelTextBox";
        this.labelTextBox.ReadOnly = true;
        this.labelTextBox.Size = new Size(360, 100);
        this.labelTextBox.TabIndex = 0;
        // 
        // printButton
        // 
        this.printButton.Location = new Point(166, 124);
        this.printButton.Name = "printButton";
        this.printButton.Size = new Size(100, 30);
        this.printButton.TabIndex = 1;
        this.printButton.Text = "Print";
        this.printButton.UseVisualStyleBackColor = true;
        this.printButton.Click += new EventHandler(this.PrintButtonClick);
        // 
        // closeButton
        // 
        this.closeButton.DialogResult = DialogResult.Cancel;
        this.closeButton.Location = new Point(272, 124);
        this.closeButton.Name = "closeButton";
        this.closeButton.Size = new Size(100, 30);
        this.closeButton.TabIndex = 2;
        this.closeButton.Text = "Close";
        this.closeButton.UseVisualStyleBackColor = true;
        // 
        // LabelPrintForm
        // 
        this.CancelButton = this.closeButton;
        this.ClientSize = new Size(384, 166);
        this.Controls.Add(this.labelTextBox);
        this.Controls.Add(this.printButton);
        this.Controls.Add(this.closeButton);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "LabelPrintForm";
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = "Print Label";
        this.Load += new EventHandler(this.LabelPrintFormLoad);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
