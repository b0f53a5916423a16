-- The tables that trackIT's literal SQL reads, in a form that both SQLite and MariaDB take.
-- The build makes each window's default SQLite file from it; .ci/run loads it into MariaDB.

-- MainForm.LoadRecord reads SELECT * and maps columns 1 to 18 by position (column 0 is
-- skipped); columns 10 to 14 hold the SMTP settings that SendTestEmail uses.
CREATE TABLE account (
    Account_Key INTEGER PRIMARY KEY,
    Account_Id VARCHAR(255),
    Description VARCHAR(255),
    Name VARCHAR(255),
    Size VARCHAR(255),
    Colour VARCHAR(255),
    Registration_Code VARCHAR(255),
    Image_Path VARCHAR(255),
    Price VARCHAR(255),
    Category VARCHAR(255),
    Smtp_From VARCHAR(255),
    Smtp_Host VARCHAR(255),
    Smtp_Port VARCHAR(255),
    Smtp_User VARCHAR(255),
    Smtp_Password VARCHAR(255),
    Note VARCHAR(255),
    Version VARCHAR(255),
    Admin_Password VARCHAR(255),
    Admin_User VARCHAR(255)
);

-- MainForm3: one column a list.
CREATE TABLE Categories (
    Categories VARCHAR(255) DEFAULT '',
    subCategories VARCHAR(255) DEFAULT ''
);

-- TrackListForm reads SELECT * and renames columns 0 to 10 by position; Ticket_History holds the
-- status lines that TrackingForm records.
CREATE TABLE tbl_ticket (
    Ticket_ID INTEGER PRIMARY KEY,
    Ticket_Number VARCHAR(64),
    Site_POS VARCHAR(64),
    Site_Name VARCHAR(255),
    Site_Telephone VARCHAR(64),
    Ticket_Closed VARCHAR(64),
    Ticket_1stLineEscalation VARCHAR(255),
    Ticket_2ndLineEscalation VARCHAR(255),
    Ticket_CurrentStatus VARCHAR(64),
    Site_Email VARCHAR(255),
    Faults VARCHAR(255),
    Ticket_hNumber INTEGER,
    Ticket_History TEXT
);

-- SendReportForm adds a row a payment.
CREATE TABLE tbl_payment (
    Ticket_ID INTEGER,
    Item_Code VARCHAR(64),
    Amount DECIMAL(10,2),
    Note VARCHAR(255),
    Payment_Date VARCHAR(32)
);
