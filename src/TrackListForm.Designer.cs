namespace trackIT {
    partial class TrackListForm {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label_Title;
        private System.Windows.Forms.Panel panel_Header;
        private System.Windows.Forms.Button button_Clear;
        private System.Windows.Forms.Button button_Search;
        private System.Windows.Forms.TextBox textBox_Search;
        private System.Windows.Forms.Label label_SearchFor;
        private System.Windows.Forms.ComboBox comboBox_Field;
        private System.Windows.Forms.Label label_SearchBy;
        private System.Windows.Forms.DataGridView dataGridView_Search;
        private System.Windows.Forms.Button button_View;
        private System.Windows.Forms.Button button_Edit;
        private System.Windows.Forms.Label label_Orange;
        private System.Windows.Forms.Panel panel_Orange;
        private System.Windows.Forms.Label label_Green;
        private System.Windows.Forms.Panel panel_Green;
        private System.Windows.Forms.Label label_Yellow;
        private System.Windows.Forms.Panel panel_Yellow;
        private System.Windows.Forms.Label label_Key;
        private System.Windows.Forms.Label label_Red;
        private System.Windows.Forms.Panel panel_Red;
        private System.Windows.Forms.Button button_Settings;
        private System.Windows.Forms.Panel SearchSettings;
        private System.Windows.Forms.GroupBox groupBox_Columns;
        private System.Windows.Forms.GroupBox groupBox_OrderBy;
        private System.Windows.Forms.ComboBox comboBox_orderBy;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.Button button_Save;
        private System.Windows.Forms.CheckBox checkBox_Email;
        private System.Windows.Forms.CheckBox checkBox_TicketStatus;
        private System.Windows.Forms.CheckBox checkBox_2ndEsc;
        private System.Windows.Forms.Label label_Columns;
        private System.Windows.Forms.CheckBox checkBox_Number;
        private System.Windows.Forms.CheckBox checkBox_1stEsc;
        private System.Windows.Forms.CheckBox checkBox_TicketClosed;
        private System.Windows.Forms.CheckBox checkBox_Telephone;
        private System.Windows.Forms.CheckBox checkBox_Name;
        private System.Windows.Forms.CheckBox checkBox_POS;
        private System.Windows.Forms.CheckBox checkBox_ID;
        private System.Windows.Forms.RadioButton radioButton_Descending;
        private System.Windows.Forms.RadioButton radioButton_Ascending;
        private System.Windows.Forms.CheckBox checkBox_Fault;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TrackListForm));
            this.label_Title = new System.Windows.Forms.Label();
            this.panel_Header = new System.Windows.Forms.Panel();
            this.button_Clear = new System.Windows.Forms.Button();
            this.button_Search = new System.Windows.Forms.Button();
            this.textBox_Search = new System.Windows.Forms.TextBox();
            this.label_SearchFor = new System.Windows.Forms.Label();
            this.comboBox_Field = new System.Windows.Forms.ComboBox();
            this.label_SearchBy = new System.Windows.Forms.Label();
            this.dataGridView_Search = new System.Windows.Forms.DataGridView();
            this.button_View = new System.Windows.Forms.Button();
            this.button_Edit = new System.Windows.Forms.Button();
            this.label_Orange = new System.Windows.Forms.Label();
            this.panel_Orange = new System.Windows.Forms.Panel();
            this.label_Green = new System.Windows.Forms.Label();
            this.panel_Green = new System.Windows.Forms.Panel();
            this.label_Yellow = new System.Windows.Forms.Label();
            this.panel_Yellow = new System.Windows.Forms.Panel();
            this.label_Key = new System.Windows.Forms.Label();
            this.label_Red = new System.Windows.Forms.Label();
            this.panel_Red = new System.Windows.Forms.Panel();
            this.button_Settings = new System.Windows.Forms.Button();
            this.SearchSettings = new System.Windows.Forms.Panel();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.button_Save = new System.Windows.Forms.Button();
            this.groupBox_Columns = new System.Windows.Forms.GroupBox();
            this.checkBox_Fault = new System.Windows.Forms.CheckBox();
            this.checkBox_Email = new System.Windows.Forms.CheckBox();
            this.checkBox_TicketStatus = new System.Windows.Forms.CheckBox();
            this.checkBox_2ndEsc = new System.Windows.Forms.CheckBox();
            this.label_Columns = new System.Windows.Forms.Label();
            this.checkBox_Number = new System.Windows.Forms.CheckBox();
            this.checkBox_1stEsc = new System.Windows.Forms.CheckBox();
            this.checkBox_TicketClosed = new System.Windows.Forms.CheckBox();
            this.checkBox_Telephone = new System.Windows.Forms.CheckBox();
            this.checkBox_Name = new System.Windows.Forms.CheckBox();
            this.checkBox_POS = new System.Windows.Forms.CheckBox();
            this.checkBox_ID = new System.Windows.Forms.CheckBox();
            this.groupBox_OrderBy = new System.Windows.Forms.GroupBox();
            this.radioButton_Descending = new System.Windows.Forms.RadioButton();
            this.radioButton_Ascending = new System.Windows.Forms.RadioButton();
            this.comboBox_orderBy = new System.Windows.Forms.ComboBox();
            this.panel_Header.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Search)).BeginInit();
            this.SearchSettings.SuspendLayout();
            this.groupBox_Columns.SuspendLayout();
            this.groupBox_OrderBy.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Title
            // 
            this.label_Title.AutoSize = true;
            this.label_Title.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Title.ForeColor = System.Drawing.Color.White;
            this.label_Title.Location = new System.Drawing.Point(11, 9);
            this.label_Title.Name = "label_Title";
            this.label_Title.Size = new System.Drawing.Size(147, 29);
            this.label_Title.TabIndex = 0;
            this.label_Title.Text = "Ticket List";
            // 
            // panel_Header
            // 
            this.panel_Header.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.panel_Header.Controls.Add(this.label_Title);
            this.panel_Header.Location = new System.Drawing.Point(0, 0);
            this.panel_Header.Name = "panel_Header";
            this.panel_Header.Size = new System.Drawing.Size(784, 49);
            this.panel_Header.TabIndex = 6;
            // 
            // button_Clear
            // 
            this.button_Clear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Clear.Location = new System.Drawing.Point(588, 55);
            this.button_Clear.Name = "button_Clear";
            this.button_Clear.Size = new System.Drawing.Size(94, 35);
            this.button_Clear.TabIndex = 3;
            this.button_Clear.Text = "Clear";
            this.button_Clear.UseVisualStyleBackColor = true;
            this.button_Clear.Click += new System.EventHandler(this.Button_Clear_Click);
            // 
            // button_Search
            // 
            this.button_Search.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Search.Location = new System.Drawing.Point(507, 55);
            this.button_Search.Name = "button_Search";
            this.button_Search.Size = new System.Drawing.Size(75, 35);
            this.button_Search.TabIndex = 2;
            this.button_Search.Text = "Search";
            this.button_Search.UseVisualStyleBackColor = true;
            this.button_Search.Click += new System.EventHandler(this.Button_Search_Click);
            // 
            // textBox_Search
            // 
            this.textBox_Search.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Search.Location = new System.Drawing.Point(342, 61);
            this.textBox_Search.Name = "textBox_Search";
            this.textBox_Search.Size = new System.Drawing.Size(159, 22);
            this.textBox_Search.TabIndex = 1;
            // 
            // label_SearchFor
            // 
            this.label_SearchFor.AutoSize = true;
            this.label_SearchFor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_SearchFor.Location = new System.Drawing.Point(259, 64);
            this.label_SearchFor.Name = "label_SearchFor";
            this.label_SearchFor.Size = new System.Drawing.Size(77, 16);
            this.label_SearchFor.TabIndex = 28;
            this.label_SearchFor.Text = "Search For:";
            // 
            // comboBox_Field
            // 
            this.comboBox_Field.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Field.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_Field.FormattingEnabled = true;
            this.comboBox_Field.Items.AddRange(new object[] {
            "Site Email",
            "Ticket ID",
            "Ticket Number",
            "Site POS",
            "Fault"});
            this.comboBox_Field.Location = new System.Drawing.Point(88, 61);
            this.comboBox_Field.Name = "comboBox_Field";
            this.comboBox_Field.Size = new System.Drawing.Size(155, 24);
            this.comboBox_Field.TabIndex = 0;
            // 
            // label_SearchBy
            // 
            this.label_SearchBy.AutoSize = true;
            this.label_SearchBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_SearchBy.Location = new System.Drawing.Point(9, 64);
            this.label_SearchBy.Name = "label_SearchBy";
            this.label_SearchBy.Size = new System.Drawing.Size(73, 16);
            this.label_SearchBy.TabIndex = 26;
            this.label_SearchBy.Text = "Search By:";
            // 
            // dataGridView_Search
            // 
            this.dataGridView_Search.AllowUserToAddRows = false;
            this.dataGridView_Search.AllowUserToDeleteRows = false;
            this.dataGridView_Search.AllowUserToOrderColumns = true;
            this.dataGridView_Search.AllowUserToResizeColumns = false;
            this.dataGridView_Search.AllowUserToResizeRows = false;
            this.dataGridView_Search.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_Search.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_Search.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dataGridView_Search.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Search.Location = new System.Drawing.Point(12, 95);
            this.dataGridView_Search.MultiSelect = false;
            this.dataGridView_Search.Name = "dataGridView_Search";
            this.dataGridView_Search.ReadOnly = true;
            this.dataGridView_Search.RowHeadersVisible = false;
            rowStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridView_Search.RowsDefaultCellStyle = rowStyle;
            this.dataGridView_Search.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Search.Size = new System.Drawing.Size(762, 430);
            this.dataGridView_Search.TabIndex = 32;
            this.dataGridView_Search.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_Search_CellDoubleClick);
            this.dataGridView_Search.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DataGridView_Search_CellFormatting);
            // 
            // button_View
            // 
            this.button_View.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_View.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_View.Location = new System.Drawing.Point(654, 531);
            this.button_View.Name = "button_View";
            this.button_View.Size = new System.Drawing.Size(120, 35);
            this.button_View.TabIndex = 5;
            this.button_View.Text = "View Ticket";
            this.button_View.UseVisualStyleBackColor = true;
            this.button_View.Click += new System.EventHandler(this.Button_View_Click);
            // 
            // button_Edit
            // 
            this.button_Edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Edit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Edit.Location = new System.Drawing.Point(528, 531);
            this.button_Edit.Name = "button_Edit";
            this.button_Edit.Size = new System.Drawing.Size(120, 35);
            this.button_Edit.TabIndex = 4;
            this.button_Edit.Text = "Edit Ticket";
            this.button_Edit.UseVisualStyleBackColor = true;
            this.button_Edit.Click += new System.EventHandler(this.Button_Edit_Click);
            // 
            // label_Orange
            // 
            this.label_Orange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_Orange.Location = new System.Drawing.Point(218, 531);
            this.label_Orange.Name = "label_Orange";
            this.label_Orange.Size = new System.Drawing.Size(133, 18);
            this.label_Orange.TabIndex = 41;
            this.label_Orange.Text = "Orange / Amber";
            // 
            // panel_Orange
            // 
            this.panel_Orange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel_Orange.BackColor = System.Drawing.Color.DarkOrange;
            this.panel_Orange.Location = new System.Drawing.Point(201, 530);
            this.panel_Orange.Name = "panel_Orange";
            this.panel_Orange.Size = new System.Drawing.Size(15, 15);
            this.panel_Orange.TabIndex = 40;
            // 
            // label_Green
            // 
            this.label_Green.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_Green.Location = new System.Drawing.Point(67, 554);
            this.label_Green.Name = "label_Green";
            this.label_Green.Size = new System.Drawing.Size(127, 18);
            this.label_Green.TabIndex = 39;
            this.label_Green.Text = "Green";
            // 
            // panel_Green
            // 
            this.panel_Green.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel_Green.BackColor = System.Drawing.Color.ForestGreen;
            this.panel_Green.Location = new System.Drawing.Point(50, 553);
            this.panel_Green.Name = "panel_Green";
            this.panel_Green.Size = new System.Drawing.Size(15, 15);
            this.panel_Green.TabIndex = 38;
            // 
            // label_Yellow
            // 
            this.label_Yellow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_Yellow.Location = new System.Drawing.Point(67, 531);
            this.label_Yellow.Name = "label_Yellow";
            this.label_Yellow.Size = new System.Drawing.Size(60, 18);
            this.label_Yellow.TabIndex = 37;
            this.label_Yellow.Text = "Yellow";
            // 
            // panel_Yellow
            // 
            this.panel_Yellow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel_Yellow.BackColor = System.Drawing.Color.Gold;
            this.panel_Yellow.Location = new System.Drawing.Point(50, 530);
            this.panel_Yellow.Name = "panel_Yellow";
            this.panel_Yellow.Size = new System.Drawing.Size(15, 15);
            this.panel_Yellow.TabIndex = 36;
            // 
            // label_Key
            // 
            this.label_Key.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_Key.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Key.Location = new System.Drawing.Point(9, 531);
            this.label_Key.Name = "label_Key";
            this.label_Key.Size = new System.Drawing.Size(35, 13);
            this.label_Key.TabIndex = 35;
            this.label_Key.Text = "Key:";
            // 
            // label_Red
            // 
            this.label_Red.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_Red.Location = new System.Drawing.Point(218, 554);
            this.label_Red.Name = "label_Red";
            this.label_Red.Size = new System.Drawing.Size(127, 18);
            this.label_Red.TabIndex = 43;
            this.label_Red.Text = "Closed";
            // 
            // panel_Red
            // 
            this.panel_Red.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel_Red.BackColor = System.Drawing.Color.Firebrick;
            this.panel_Red.Location = new System.Drawing.Point(201, 553);
            this.panel_Red.Name = "panel_Red";
            this.panel_Red.Size = new System.Drawing.Size(15, 15);
            this.panel_Red.TabIndex = 42;
            // 
            // button_Settings
            // 
            this.button_Settings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Settings.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Settings.Location = new System.Drawing.Point(744, 63);
            this.button_Settings.Name = "button_Settings";
            this.button_Settings.Size = new System.Drawing.Size(30, 27);
            this.button_Settings.TabIndex = 44;
            this.button_Settings.Text = "...";
            this.button_Settings.UseVisualStyleBackColor = true;
            this.button_Settings.Click += new System.EventHandler(this.Button_SettingsClick);
            // 
            // SearchSettings
            // 
            this.SearchSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SearchSettings.Controls.Add(this.button_Cancel);
            this.SearchSettings.Controls.Add(this.button_Save);
            this.SearchSettings.Controls.Add(this.groupBox_Columns);
            this.SearchSettings.Controls.Add(this.groupBox_OrderBy);
            this.SearchSettings.Location = new System.Drawing.Point(472, 95);
            this.SearchSettings.Name = "SearchSettings";
            this.SearchSettings.Size = new System.Drawing.Size(302, 288);
            this.SearchSettings.TabIndex = 45;
            this.SearchSettings.Visible = false;
            // 
            // button_Cancel
            // 
            this.button_Cancel.Location = new System.Drawing.Point(12, 260);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 3;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.Button_Cancel_Click);
            // 
            // button_Save
            // 
            this.button_Save.Location = new System.Drawing.Point(213, 260);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(75, 23);
            this.button_Save.TabIndex = 2;
            this.button_Save.Text = "Save";
            this.button_Save.UseVisualStyleBackColor = true;
            this.button_Save.Click += new System.EventHandler(this.Button_Save_Click);
            // 
            // groupBox_Columns
            // 
            this.groupBox_Columns.Controls.Add(this.checkBox_Fault);
            this.groupBox_Columns.Controls.Add(this.checkBox_Email);
            this.groupBox_Columns.Controls.Add(this.checkBox_TicketStatus);
            this.groupBox_Columns.Controls.Add(this.checkBox_2ndEsc);
            this.groupBox_Columns.Controls.Add(this.label_Columns);
            this.groupBox_Columns.Controls.Add(this.checkBox_Number);
            this.groupBox_Columns.Controls.Add(this.checkBox_1stEsc);
            this.groupBox_Columns.Controls.Add(this.checkBox_TicketClosed);
            this.groupBox_Columns.Controls.Add(this.checkBox_Telephone);
            this.groupBox_Columns.Controls.Add(this.checkBox_Name);
            this.groupBox_Columns.Controls.Add(this.checkBox_POS);
            this.groupBox_Columns.Controls.Add(this.checkBox_ID);
            this.groupBox_Columns.Location = new System.Drawing.Point(12, 74);
            this.groupBox_Columns.Name = "groupBox_Columns";
            this.groupBox_Columns.Size = new System.Drawing.Size(276, 180);
            this.groupBox_Columns.TabIndex = 1;
            this.groupBox_Columns.TabStop = false;
            this.groupBox_Columns.Text = "Columns";
            // 
            // checkBox_Fault
            // 
            this.checkBox_Fault.AutoSize = true;
            this.checkBox_Fault.Checked = true;
            this.checkBox_Fault.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Fault.Location = new System.Drawing.Point(151, 127);
            this.checkBox_Fault.Name = "checkBox_Fault";
            this.checkBox_Fault.Size = new System.Drawing.Size(67, 17);
            this.checkBox_Fault.TabIndex = 12;
            this.checkBox_Fault.Text = "Fault";
            this.checkBox_Fault.UseVisualStyleBackColor = true;
            // 
            // checkBox_Email
            // 
            this.checkBox_Email.AutoSize = true;
            this.checkBox_Email.Checked = true;
            this.checkBox_Email.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Email.Location = new System.Drawing.Point(151, 104);
            this.checkBox_Email.Name = "checkBox_Email";
            this.checkBox_Email.Size = new System.Drawing.Size(66, 17);
            this.checkBox_Email.TabIndex = 10;
            this.checkBox_Email.Text = "Site Email";
            this.checkBox_Email.UseVisualStyleBackColor = true;
            // 
            // checkBox_TicketStatus
            // 
            this.checkBox_TicketStatus.AutoSize = true;
            this.checkBox_TicketStatus.Checked = true;
            this.checkBox_TicketStatus.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_TicketStatus.Location = new System.Drawing.Point(151, 81);
            this.checkBox_TicketStatus.Name = "checkBox_TicketStatus";
            this.checkBox_TicketStatus.Size = new System.Drawing.Size(85, 17);
            this.checkBox_TicketStatus.TabIndex = 9;
            this.checkBox_TicketStatus.Text = "Ticket Status";
            this.checkBox_TicketStatus.UseVisualStyleBackColor = true;
            // 
            // checkBox_2ndEsc
            // 
            this.checkBox_2ndEsc.AutoSize = true;
            this.checkBox_2ndEsc.Checked = true;
            this.checkBox_2ndEsc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_2ndEsc.Location = new System.Drawing.Point(151, 58);
            this.checkBox_2ndEsc.Name = "checkBox_2ndEsc";
            this.checkBox_2ndEsc.Size = new System.Drawing.Size(78, 17);
            this.checkBox_2ndEsc.TabIndex = 8;
            this.checkBox_2ndEsc.Text = "2nd Line Escalation";
            this.checkBox_2ndEsc.UseVisualStyleBackColor = true;
            // 
            // label_Columns
            // 
            this.label_Columns.AutoSize = true;
            this.label_Columns.Location = new System.Drawing.Point(7, 16);
            this.label_Columns.Name = "label_Columns";
            this.label_Columns.Size = new System.Drawing.Size(193, 13);
            this.label_Columns.TabIndex = 7;
            this.label_Columns.Text = "Untick the columns you want to hide";
            // 
            // checkBox_Number
            // 
            this.checkBox_Number.AutoSize = true;
            this.checkBox_Number.Checked = true;
            this.checkBox_Number.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Number.Enabled = false;
            this.checkBox_Number.Location = new System.Drawing.Point(6, 58);
            this.checkBox_Number.Name = "checkBox_Number";
            this.checkBox_Number.Size = new System.Drawing.Size(84, 17);
            this.checkBox_Number.TabIndex = 6;
            this.checkBox_Number.Text = "Ticket Number";
            this.checkBox_Number.UseVisualStyleBackColor = true;
            // 
            // checkBox_1stEsc
            // 
            this.checkBox_1stEsc.AutoSize = true;
            this.checkBox_1stEsc.Checked = true;
            this.checkBox_1stEsc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_1stEsc.Location = new System.Drawing.Point(151, 35);
            this.checkBox_1stEsc.Name = "checkBox_1stEsc";
            this.checkBox_1stEsc.Size = new System.Drawing.Size(77, 17);
            this.checkBox_1stEsc.TabIndex = 5;
            this.checkBox_1stEsc.Text = "1st Line Escalation";
            this.checkBox_1stEsc.UseVisualStyleBackColor = true;
            // 
            // checkBox_TicketClosed
            // 
            this.checkBox_TicketClosed.AutoSize = true;
            this.checkBox_TicketClosed.Checked = true;
            this.checkBox_TicketClosed.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_TicketClosed.Location = new System.Drawing.Point(6, 150);
            this.checkBox_TicketClosed.Name = "checkBox_TicketClosed";
            this.checkBox_TicketClosed.Size = new System.Drawing.Size(125, 17);
            this.checkBox_TicketClosed.TabIndex = 4;
            this.checkBox_TicketClosed.Text = "Ticket Closed";
            this.checkBox_TicketClosed.UseVisualStyleBackColor = true;
            // 
            // checkBox_Telephone
            // 
            this.checkBox_Telephone.AutoSize = true;
            this.checkBox_Telephone.Checked = true;
            this.checkBox_Telephone.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Telephone.Location = new System.Drawing.Point(6, 127);
            this.checkBox_Telephone.Name = "checkBox_Telephone";
            this.checkBox_Telephone.Size = new System.Drawing.Size(90, 17);
            this.checkBox_Telephone.TabIndex = 3;
            this.checkBox_Telephone.Text = "Site Telephone";
            this.checkBox_Telephone.UseVisualStyleBackColor = true;
            // 
            // checkBox_Name
            // 
            this.checkBox_Name.AutoSize = true;
            this.checkBox_Name.Checked = true;
            this.checkBox_Name.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Name.Location = new System.Drawing.Point(6, 104);
            this.checkBox_Name.Name = "checkBox_Name";
            this.checkBox_Name.Size = new System.Drawing.Size(84, 17);
            this.checkBox_Name.TabIndex = 2;
            this.checkBox_Name.Text = "Site Name";
            this.checkBox_Name.UseVisualStyleBackColor = true;
            // 
            // checkBox_POS
            // 
            this.checkBox_POS.AutoSize = true;
            this.checkBox_POS.Checked = true;
            this.checkBox_POS.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_POS.Location = new System.Drawing.Point(6, 81);
            this.checkBox_POS.Name = "checkBox_POS";
            this.checkBox_POS.Size = new System.Drawing.Size(101, 17);
            this.checkBox_POS.TabIndex = 1;
            this.checkBox_POS.Text = "Site POS";
            this.checkBox_POS.UseVisualStyleBackColor = true;
            // 
            // checkBox_ID
            // 
            this.checkBox_ID.AutoSize = true;
            this.checkBox_ID.Checked = true;
            this.checkBox_ID.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_ID.Enabled = false;
            this.checkBox_ID.Location = new System.Drawing.Point(6, 35);
            this.checkBox_ID.Name = "checkBox_ID";
            this.checkBox_ID.Size = new System.Drawing.Size(57, 17);
            this.checkBox_ID.TabIndex = 0;
            this.checkBox_ID.Text = "Ticket ID";
            this.checkBox_ID.UseVisualStyleBackColor = true;
            // 
            // groupBox_OrderBy
            // 
            this.groupBox_OrderBy.Controls.Add(this.radioButton_Descending);
            this.groupBox_OrderBy.Controls.Add(this.radioButton_Ascending);
            this.groupBox_OrderBy.Controls.Add(this.comboBox_orderBy);
            this.groupBox_OrderBy.Location = new System.Drawing.Point(12, 13);
            this.groupBox_OrderBy.Name = "groupBox_OrderBy";
            this.groupBox_OrderBy.Size = new System.Drawing.Size(276, 55);
            this.groupBox_OrderBy.TabIndex = 0;
            this.groupBox_OrderBy.TabStop = false;
            this.groupBox_OrderBy.Text = "Order By";
            // 
            // radioButton_Descending
            // 
            this.radioButton_Descending.AutoSize = true;
            this.radioButton_Descending.Location = new System.Drawing.Point(183, 32);
            this.radioButton_Descending.Name = "radioButton_Descending";
            this.radioButton_Descending.Size = new System.Drawing.Size(82, 17);
            this.radioButton_Descending.TabIndex = 2;
            this.radioButton_Descending.Text = "Descending";
            this.radioButton_Descending.UseVisualStyleBackColor = true;
            // 
            // radioButton_Ascending
            // 
            this.radioButton_Ascending.AutoSize = true;
            this.radioButton_Ascending.Checked = true;
            this.radioButton_Ascending.Location = new System.Drawing.Point(183, 12);
            this.radioButton_Ascending.Name = "radioButton_Ascending";
            this.radioButton_Ascending.Size = new System.Drawing.Size(75, 17);
            this.radioButton_Ascending.TabIndex = 1;
            this.radioButton_Ascending.TabStop = true;
            this.radioButton_Ascending.Text = "Ascending";
            this.radioButton_Ascending.UseVisualStyleBackColor = true;
            // 
            // comboBox_orderBy
            // 
            this.comboBox_orderBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_orderBy.FormattingEnabled = true;
            this.comboBox_orderBy.Items.AddRange(new object[] {
            "Ticket ID",
            "Ticket Number",
            "Site POS",
            "Site Name",
            "Site Telephone",
            "Ticket Closed",
            "1st Line Escalation",
            "2nd Line Escalation",
            "Ticket Status",
            "Site Email"});
            this.comboBox_orderBy.Location = new System.Drawing.Point(6, 21);
            this.comboBox_orderBy.Name = "comboBox_orderBy";
            this.comboBox_orderBy.Size = new System.Drawing.Size(158, 21);
            this.comboBox_orderBy.TabIndex = 0;
            // 
            // TrackListForm
            // 
            this.AcceptButton = this.button_Search;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(786, 570);
            this.Controls.Add(this.SearchSettings);
            this.Controls.Add(this.button_Settings);
            this.Controls.Add(this.label_Red);
            this.Controls.Add(this.panel_Red);
            this.Controls.Add(this.label_Orange);
            this.Controls.Add(this.panel_Orange);
            this.Controls.Add(this.label_Green);
            this.Controls.Add(this.panel_Green);
            this.Controls.Add(this.label_Yellow);
            this.Controls.Add(this.panel_Yellow);
            this.Controls.Add(this.label_Key);
            this.Controls.Add(this.button_View);
            this.Controls.Add(this.button_Edit);
            this.Controls.Add(this.dataGridView_Search);
            this.Controls.Add(this.button_Clear);
            this.Controls.Add(this.button_Search);
            this.Controls.Add(this.textBox_Search);
            this.Controls.Add(this.label_SearchFor);
            this.Controls.Add(this.comboBox_Field);
            this.Controls.Add(this.label_SearchBy);
            this.Controls.Add(this.panel_Header);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(786, 570);
            this.Name = "TrackListForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultBounds;
            this.Text = "Ticket List";
            this.Load += new System.EventHandler(this.TrackListForm_Load);
            this.panel_Header.ResumeLayout(false);
            this.panel_Header.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Search)).EndInit();
            this.SearchSettings.ResumeLayout(false);
            this.groupBox_Columns.ResumeLayout(false);
            this.groupBox_Columns.PerformLayout();
            this.groupBox_OrderBy.ResumeLayout(false);
            this.groupBox_OrderBy.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
