/*
 * Loads and edits the form's lookup lists (groups, categories, tags, items) and its records grid
 * against one of two databases: SQLite when Settings.Default.dbType is true, MySQL otherwise, so
 * each method holds the same steps twice, once per provider. Every write method checks its input,
 * opens a fresh connection, runs one command whose text comes from StringTable.cfj, and then
 * reloads the list or grid it changed. When the provider's exception is caught, the same error box
 * is shown and the message goes to LogError; write methods then return before the reload, so the
 * control keeps its old contents. Inserts bind the typed text as parameters, while deletes put the
 * selected value, quote-escaped, into the command text.
 */
using System;
using System.Data;
using System.Windows.Forms;
using trackIT.Properties;
using MySql.Data.MySqlClient;
using System.Data.SQLite;

public sealed partial class MainForm : Form
{
	#region Methods
	//Group List
	private void LoadGroupList()
	{
		// Clearing first makes each call a full reload; without it every add or delete would
		// append a second copy of all group names.
		this.GroupList.Items.Clear();
		// True selects the SQLite file at DatabasePath and false the MySQL server in
		// MySqlConnectionString; every method here makes the same choice, so both branches must be
		// changed together.
		if(Settings.Default.dbType)
		{
			try
			{
				using SQLiteConnection myConn = new SQLiteConnection(DatabasePath);
				myConn.Open();
				// Both branches fetch the command text with the same key, so one query text has to
				// run on either provider. Only the first column of each row is used.
				string sqlstr = StringTable.cfj(-1386614670);
				using SQLiteCommand cmd = new SQLiteCommand(sqlstr, myConn);
				using (SQLiteDataReader dr = cmd.ExecuteReader())
				{
					while (dr.Read())
					{
						// The raw column value is stored as the item; DeleteGroup later turns the
						// selected item back into text with ToString to build its delete.
						this.GroupList.Items.Add(dr[0]);
					}
				}
				myConn.Close();
			}
			catch (SQLiteException fm)
			{
				// The error text and caption keys are shared by every method in this file. The
				// list was cleared before the query, so a failed load leaves it empty or only
				// partly filled.
				MessageBox.Show(StringTable.cfj(-1386617868), StringTable.cfj(-1386618104), MessageBoxButtons.OK, MessageBoxIcon.Error);
				LogError(fm.Message);
			}
		}
		else
		{
			try
			{
				using MySqlConnection myConn = new MySqlConnection(MySqlConnectionString);
				myConn.Open();
				string sqlstr = StringTable.cfj(-1386614670);
				MySqlCommand cmd = new MySqlCommand(sqlstr, myConn);
				using (MySqlDataReader dr = cmd.ExecuteReader())
				{
					while (dr.Read())
					{
						this.GroupList.Items.Add(dr[0]);
					}
				}
				myConn.Close();
			}
			catch (MySqlException dc)
			{
				MessageBox.Show(StringTable.cfj(-1386617868), StringTable.cfj(-1386618104), MessageBoxButtons.OK, MessageBoxIcon.Error);
				LogError(dc.Message);
			}
		}
	}
	//Category List
	private void LoadCategoryList()
	{
		// Same reload pattern as the group list; this fills the CategoryList that DeleteCategory
		// takes its selection from.
		this.CategoryList.Items.Clear();
		if(Settings.Default.dbType)
		{
			try
			{
				SQLiteConnection myConn = new SQLiteConnection(DatabasePath);
				myConn.Open();
				string sqlstr = StringTable.cfj(-1386623057);
				SQLiteCommand cmd = new SQLiteCommand(sqlstr, myConn);
				using (SQLiteDataReader dr = cmd.ExecuteReader())
				{
					while (dr.Read())
					{
						// Stores the first column's raw value, which DeleteCategory reads back
						// through ToString.
						this.CategoryList.Items.Add(dr[0]);
					}
				}
				myConn.Close();
			}
			catch (SQLiteException fm)
			{
				MessageBox.Show(StringTable.cfj(-1386617868), StringTable.cfj(-1386618104), MessageBoxButtons.OK, MessageBoxIcon.Error);
				LogError(fm.Message);
			}
		}
		else
		{
			try
			{
				MySqlConnection myConn = new MySqlConnection(MySqlConnectionString);
				myConn.Open();
				string sqlstr = StringTable.cfj(-1386623057);
				MySqlCommand cmd = new MySqlCommand(sqlstr, myConn);
				using (MySqlDataReader dr = cmd.ExecuteReader())
				{
					while (dr.Read())
					{
						this.CategoryList.Items.Add(dr[0]);
					}
				}
				myConn.Close();
			}
			catch (MySqlException dc)
			{
				MessageBox.Show(StringTable.cfj(-1386617868), StringTable.cfj(-1386618104), MessageBoxButtons.OK, MessageBoxIcon.Error);
				LogError(dc.Message);
			}
		}
	}
	//Records Grid
	private void LoadRecordsGrid()
	{
		// Each call builds a new DataTable and BindingSource and replaces the grid's data source,
		// so the previous table is dropped rather than refreshed in place.
		if(Settings.Default.dbType)
		{
			try
			{
				BindingSource bindingSource1 = new BindingSource();
				DataTable dt = new DataTable();
				bindingSource1.DataSource = dt;
				// The grid is bound before the fill, so if the query throws, the grid shows an
				// empty table instead of the old records.
				this.RecordsGrid.DataSource = bindingSource1;
				using SQLiteConnection myConn = new SQLiteConnection(DatabasePath);
				myConn.Open();
				string sqlstr = StringTable.cfj(-1386623075);
				new SQLiteCommand(sqlstr, myConn);
				using var da = new SQLiteDataAdapter();
				da.SelectCommand = new SQLiteCommand(sqlstr, myConn);
				// Fill creates one DataTable column per result column. The renames below index
				// columns 0 to 2, so the query must return at least three columns; fewer would
				// raise an exception that this catch does not take.
				da.Fill(dt);
				da.Update(dt);
				myConn.Close();
				// Renaming changes only the headers the grid shows; DeleteRecord still reads its
				// key from cell 0, the first column, whatever header it carries.
				dt.Columns[0].ColumnName = StringTable.cfj(-1386610869);
				dt.Columns[1].ColumnName = StringTable.cfj(-1386623188);
				dt.Columns[2].ColumnName = StringTable.cfj(-1386623170);
			}
			catch (SQLiteException fm)
			{
				MessageBox.Show(StringTable.cfj(-1386617868), StringTable.cfj(-1386618104), MessageBoxButtons.OK, MessageBoxIcon.Error);
				LogError(fm.Message);
			}
		}
		else
		{
			try
			{
				BindingSource bindingSource1 = new BindingSource();
				DataTable dt = new DataTable();
				bindingSource1.DataSource = dt;
				this.RecordsGrid.DataSource = bindingSource1;
				using MySqlConnection myConn = new MySqlConnection(MySqlConnectionString);
				myConn.Open();
				// Same command key as the SQLite branch, so the renames below apply to the same
				// column positions on either provider.
				string sqlstr = StringTable.cfj(-1386623075);
				new MySqlCommand(sqlstr, myConn);
				var da = new MySqlDataAdapter();
				da.SelectCommand = new MySqlCommand(sqlstr, myConn);
				da.Fill(dt);
				da.Update(dt);
				myConn.Close();
				dt.Columns[0].ColumnName = StringTable.cfj(-1386610869);
				dt.Columns[1].ColumnName = StringTable.cfj(-1386623188);
				dt.Columns[2].ColumnName = StringTable.cfj(-1386623170);
			}
			catch (MySqlException dc)
			{
				MessageBox.Show(StringTable.cfj(-1386617868), StringTable.cfj(-1386618104), MessageBoxButtons.OK, MessageBoxIcon.Error);
				LogError(dc.Message);
			}
		}
	}
	//Add New Entry
	private void AddEntry()
	{
		//data validation
		if(EntryInputBox.Text != string.Empty)
		{
			// An empty box skips both the write and the reload. Text made only of spaces is not
			// empty, so it passes this check and is inserted.
			if(Settings.Default.dbType)
			{
				try
				{
					using SQLiteConnection myConn = new SQLiteConnection(DatabasePath);
					myConn.Open();
					string sqlstr = StringTable.cfj(-1386623231);
					using SQLiteCommand cmd = new SQLiteCommand();
					cmd.Connection = myConn;
					cmd.CommandText = sqlstr;
					// The box text is bound as a parameter, so quotes in it need no escaping,
					// unlike the delete methods that build their command text by formatting.
					cmd.Parameters.AddWithValue(StringTable.cfj(-1386614458), EntryInputBox.Text);
					cmd.ExecuteNonQuery();
					myConn.Close();
				}
				catch (SQLiteException fm)
				{
					MessageBox.Show(StringTable.cfj(-1386617868), StringTable.cfj(-1386618104), MessageBoxButtons.OK, MessageBoxIcon.Error);
					LogError(fm.Message);
					// Returning here skips LoadItemList, so ItemList is not reloaded after a
					// failed insert.
					return;
				}
			}
			else
			{
				try
				{
					using MySqlConnection myConn = new MySqlConnection(MySqlConnectionString);
					myConn.Open();
					string sqlstr = StringTable.cfj(-1386623231);
					MySqlCommand cmd = new MySqlCommand();
					cmd.Connection = myConn;
					cmd.CommandText = sqlstr;
					cmd.Parameters.AddWithValue(StringTable.cfj(-1386614458), EntryInputBox.Text);
					cmd.ExecuteNonQuery();
					myConn.Close();
				}
				catch (MySqlException dc)
				{
					MessageBox.Show(StringTable.cfj(-1386617868), StringTable.cfj(-1386618104), MessageBoxButtons.OK, MessageBoxIcon.Error);
					LogError(dc.Message);
					return;
				}
			}
			// Reached only after the insert ran without a provider exception on either branch.
			this.LoadItemList();
		}
	}
	//Remove Item
	private void DeleteItem()
	{
		// ToString of the selected object gives the value matched by the delete; with nothing
		// selected the value is null and the method does nothing.
		string statementValue = this.ItemList.SelectedItem != null ? this.ItemList.SelectedItem.ToString() : null;
		if(statementValue != null)
		{
			if(Settings.Default.dbType)
			{
				try
				{
					using SQLiteConnection myConn = new SQLiteConnection(DatabasePath);
					myConn.Open();
					// Single quotes are doubled before the value is formatted into the command
					// text; for example it's becomes it''s, so the quote cannot end the string
					// literal early.
					string sqlstr = String.Format(StringTable.cfj(-1386623166), statementValue.Replace("'", "''"));
					using SQLiteCommand cmd = new SQLiteCommand();
					cmd.Connection = myConn;
					cmd.CommandText = sqlstr;
					cmd.ExecuteNonQuery();
					myConn.Close();
				}
				catch (SQLiteException fm)
				{
					MessageBox.Show(StringTable.cfj(-1386617868), StringTable.cfj(-1386618104), MessageBoxButtons.OK, MessageBoxIcon.Error);
					LogError(fm.Message);
					return;
				}
			}
			else
			{
				try
				{
					using MySqlConnection myConn = new MySqlConnection(MySqlConnectionString);
					myConn.Open();
					// MySQL also treats a backslash as an escape character inside strings by
					// default, so this branch uses MySqlHelper.EscapeString instead of doubling
					// quotes; the two branches therefore escape the same value differently.
					string sqlstr = String.Format(StringTable.cfj(-1386623166), MySqlHelper.EscapeString(statementValue));
					MySqlCommand cmd = new MySqlCommand();
					cmd.Connection = myConn;
					cmd.CommandText = sqlstr;
					cmd.ExecuteNonQuery();
					myConn.Close();
				}
				catch (MySqlException dc)
				{
					MessageBox.Show(StringTable.cfj(-1386617868), StringTable.cfj(-1386618104), MessageBoxButtons.OK, MessageBoxIcon.Error);
					LogError(dc.Message);
					return;
				}
			}
			// The affected-row count is not checked, so the list is reloaded even when no row
			// matched the selected value.
			this.LoadItemList();
		}
	}
	//Add Group
	private void AddGroup()
	{
		//data validation
		if(GroupInputBox.Text != string.Empty)
		{
			// Same validation as AddEntry: an empty GroupInputBox skips the insert and the reload.
			if(Settings.Default.dbType)
			{
				try
				{
					using SQLiteConnection myConn = new SQLiteConnection(DatabasePath);
					myConn.Open();
					// The parameter name key here is the same first-value key used by AddEntry,
					// AddCategory, AddRecord and AddTag.
					string sqlstr = StringTable.cfj(-1386623345);
					using SQLiteCommand cmd = new SQLiteCommand();
					cmd.Connection = myConn;
					cmd.CommandText = sqlstr;
					cmd.Parameters.AddWithValue(StringTable.cfj(-1386614458), GroupInputBox.Text);
					cmd.ExecuteNonQuery();
					myConn.Close();
				}
				catch (SQLiteException fm)
				{
					MessageBox.Show(StringTable.cfj(-1386617868), StringTable.cfj(-1386618104), MessageBoxButtons.OK, MessageBoxIcon.Error);
					LogError(fm.Message);
					return;
				}
			}
			else
			{
				try
				{
					using MySqlConnection myConn = new MySqlConnection(MySqlConnectionString);
					myConn.Open();
					string sqlstr = StringTable.cfj(-1386623345);
					MySqlCommand cmd = new MySqlCommand();
					cmd.Connection = myConn;
					cmd.CommandText = sqlstr;
					cmd.Parameters.AddWithValue(StringTable.cfj(-1386614458), GroupInputBox.Text);
					cmd.ExecuteNonQuery();
					myConn.Close();
				}
				catch (MySqlException dc)
				{
					MessageBox.Show(StringTable.cfj(-1386617868), StringTable.cfj(-1386618104), MessageBoxButtons.OK, MessageBoxIcon.Error);
					LogError(dc.Message);
					return;
				}
			}
			// Reloading refills GroupList from the database, so the new group appears wherever the
			// load query orders it.
			this.LoadGroupList();
		}
	}
	//Remove Group
	private void DeleteGroup()
	{
		// The selection comes from GroupList, whose items LoadGroupList filled with first-column
		// values.
		string statementValue = this.GroupList.SelectedItem != null ? this.GroupList.SelectedItem.ToString() : null;
		if(statementValue != null)
		{
			if(Settings.Default.dbType)
			{
				try
				{
					SQLiteConnection myConn = new SQLiteConnection(DatabasePath);
					myConn.Open();
					// Same quote doubling as DeleteItem, applied to the group delete template.
					string sqlstr = String.Format(StringTable.cfj(-1386623283), statementValue.Replace("'", "''"));
					SQLiteCommand cmd = new SQLiteCommand();
					cmd.Connection = myConn;
					cmd.CommandText = sqlstr;
					cmd.ExecuteNonQuery();
					myConn.Close();
				}
				catch (SQLiteException fm)
				{
					MessageBox.Show(StringTable.cfj(-1386617868), StringTable.cfj(-1386618104), MessageBoxButtons.OK, MessageBoxIcon.Error);
					LogError(fm.Message);
					return;
				}
			}
			else
			{
				try
				{
					MySqlConnection myConn = new MySqlConnection(MySqlConnectionString);
					myConn.Open();
					// Escaped with MySqlHelper.EscapeString, as in the other MySQL deletes.
					string sqlstr = String.Format(StringTable.cfj(-1386623283), MySqlHelper.EscapeString(statementValue));
					MySqlCommand cmd = new MySqlCommand();
					cmd.Connection = myConn;
					cmd.CommandText = sqlstr;
					cmd.ExecuteNonQuery();
					myConn.Close();
				}
				catch (MySqlException dc)
				{
					MessageBox.Show(StringTable.cfj(-1386617868), StringTable.cfj(-1386618104), MessageBoxButtons.OK, MessageBoxIcon.Error);
					LogError(dc.Message);
					return;
				}
			}
			this.LoadGroupList();
		}
	}
	//Add Category
	private void AddCategory()
	{
		//data validation
		if(CategoryInputBox.Text != string.Empty)
		{
			// Provider choice works as in the other methods; an empty CategoryInputBox never
			// reaches it.
			if(Settings.Default.dbType)
			{
				try
				{
					SQLiteConnection myConn = new SQLiteConnection(DatabasePath);
					myConn.Open();
					string sqlstr = StringTable.cfj(-1386623433);
					SQLiteCommand cmd = new SQLiteCommand();
					cmd.Connection = myConn;
					cmd.CommandText = sqlstr;
					// The category text is bound as a parameter. An empty box inserts nothing.
					cmd.Parameters.AddWithValue(StringTable.cfj(-1386614458), CategoryInputBox.Text);
					cmd.ExecuteNonQuery();
					myConn.Close();
				}
				catch (SQLiteException fm)
				{
					MessageBox.Show(StringTable.cfj(-1386617868), StringTable.cfj(-1386618104), MessageBoxButtons.OK, MessageBoxIcon.Error);
					LogError(fm.Message);
					return;
				}
			}
			else
			{
				try
				{
					MySqlConnection myConn = new MySqlConnection(MySqlConnectionString);
					myConn.Open();
					string sqlstr = StringTable.cfj(-1386623433);
					MySqlCommand cmd = new MySqlCommand();
					cmd.Connection = myConn;
					cmd.CommandText = sqlstr;
					cmd.Parameters.AddWithValue(StringTable.cfj(-1386614458), CategoryInputBox.Text);
					cmd.ExecuteNonQuery();
					myConn.Close();
				}
				catch (MySqlException dc)
				{
					MessageBox.Show(StringTable.cfj(-1386617868), StringTable.cfj(-1386618104), MessageBoxButtons.OK, MessageBoxIcon.Error);
					LogError(dc.Message);
					return;
				}
			}
			// Reached only when the insert did not throw a provider exception, so a failed insert
			// leaves CategoryList as it was.
			this.LoadCategoryList();
		}
	}
	//Remove Category
	private void DeleteCategory()
	{
		// The selected category's text, or null when nothing is selected, which makes the method
		// do nothing.
		string statementValue = this.CategoryList.SelectedItem != null ? this.CategoryList.SelectedItem.ToString() : null;
		if(statementValue != null)
		{
			if(Settings.Default.dbType)
			{
				try
				{
					SQLiteConnection myConn = new SQLiteConnection(DatabasePath);
					myConn.Open();
					// Quote doubling as in DeleteItem, applied to the category delete template.
					string sqlstr = String.Format(StringTable.cfj(-1386623370), statementValue.Replace("'", "''"));
					SQLiteCommand cmd = new SQLiteCommand();
					cmd.Connection = myConn;
					cmd.CommandText = sqlstr;
					cmd.ExecuteNonQuery();
					myConn.Close();
				}
				catch (SQLiteException fm)
				{
					MessageBox.Show(StringTable.cfj(-1386617868), StringTable.cfj(-1386618104), MessageBoxButtons.OK, MessageBoxIcon.Error);
					LogError(fm.Message);
					return;
				}
			}
			else
			{
				try
				{
					MySqlConnection myConn = new MySqlConnection(MySqlConnectionString);
					myConn.Open();
					string sqlstr = String.Format(StringTable.cfj(-1386623370), MySqlHelper.EscapeString(statementValue));
					MySqlCommand cmd = new MySqlCommand();
					cmd.Connection = myConn;
					cmd.CommandText = sqlstr;
					cmd.ExecuteNonQuery();
					myConn.Close();
				}
				catch (MySqlException dc)
				{
					MessageBox.Show(StringTable.cfj(-1386617868), StringTable.cfj(-1386618104), MessageBoxButtons.OK, MessageBoxIcon.Error);
					LogError(dc.Message);
					return;
				}
			}
			// Reloads CategoryList even when no row matched, since the affected-row count is not
			// checked.
			this.LoadCategoryList();
		}
	}
	//Add New Record
	private void AddRecord()
	{
		//data validation
		if(FirstValueBox.Text != null && SecondValueBox.Text != null && ThirdValueBox.Text != null)
		{
			if(Settings.Default.dbType)
			{
				try
				{
					SQLiteConnection myConn = new SQLiteConnection(DatabasePath);
					myConn.Open();
					// One insert writes all three box values as a single record.
					string sqlstr = StringTable.cfj(-1386623567);
					SQLiteCommand cmd = new SQLiteCommand();
					cmd.Connection = myConn;
					cmd.CommandText = sqlstr;
					// The three box values bind in order: the first under the first-value key
					// shared with the other inserts, the second and third under keys used only by
					// record inserts.
					cmd.Parameters.AddWithValue(StringTable.cfj(-1386614458), FirstValueBox.Text);
					cmd.Parameters.AddWithValue(StringTable.cfj(-1386623712), SecondValueBox.Text);
					cmd.Parameters.AddWithValue(StringTable.cfj(-1386623684), ThirdValueBox.Text);
					cmd.ExecuteNonQuery();
					myConn.Close();
				}
				catch (SQLiteException fm)
				{
					MessageBox.Show(StringTable.cfj(-1386617868), StringTable.cfj(-1386618104), MessageBoxButtons.OK, MessageBoxIcon.Error);
					LogError(fm.Message);
					// Returning skips LoadRecordsGrid, so the grid keeps its previous table after
					// a failed insert.
					return;
				}
			}
			else
			{
				try
				{
					MySqlConnection myConn = new MySqlConnection(MySqlConnectionString);
					myConn.Open();
					string sqlstr = StringTable.cfj(-1386623567);
					MySqlCommand cmd = new MySqlCommand();
					cmd.Connection = myConn;
					cmd.CommandText = sqlstr;
					cmd.Parameters.AddWithValue(StringTable.cfj(-1386614458), FirstValueBox.Text);
					cmd.Parameters.AddWithValue(StringTable.cfj(-1386623712), SecondValueBox.Text);
					cmd.Parameters.AddWithValue(StringTable.cfj(-1386623684), ThirdValueBox.Text);
					cmd.ExecuteNonQuery();
					myConn.Close();
				}
				catch (MySqlException dc)
				{
					MessageBox.Show(StringTable.cfj(-1386617868), StringTable.cfj(-1386618104), MessageBoxButtons.OK, MessageBoxIcon.Error);
					LogError(dc.Message);
					return;
				}
			}
			//Refresh the Records Grid
			this.LoadRecordsGrid();
		}
	}
	//Remove Record
	private void DeleteRecord()
	{
		// Only the first selected row is used, even when several are selected, and its first cell
		// supplies the key; a null cell value, like an empty selection, leaves statementValue null
		// so nothing is deleted.
		string statementValue = this.RecordsGrid.SelectedRows.Count > 0 ? this.RecordsGrid.SelectedRows[0].Cells[0].Value?.ToString() : null;
		if(statementValue != null)
		{
			if(Settings.Default.dbType)
			{
				try
				{
					using SQLiteConnection myConn = new SQLiteConnection(DatabasePath);
					myConn.Open();
					// The cell's text is quote-doubled and formatted into the record delete
					// template, as in the other SQLite deletes.
					string sqlstr = String.Format(StringTable.cfj(-1386623735), statementValue.Replace("'", "''"));
					using SQLiteCommand cmd = new SQLiteCommand();
					cmd.Connection = myConn;
					cmd.CommandText = sqlstr;
					cmd.ExecuteNonQuery();
					myConn.Close();
				}
				catch (SQLiteException fm)
				{
					MessageBox.Show(StringTable.cfj(-1386617868), StringTable.cfj(-1386618104), MessageBoxButtons.OK, MessageBoxIcon.Error);
					LogError(fm.Message);
					return;
				}
			}
			else
			{
				try
				{
					using MySqlConnection myConn = new MySqlConnection(MySqlConnectionString);
					myConn.Open();
					// Escaped with MySqlHelper.EscapeString, matching the other MySQL deletes.
					string sqlstr = String.Format(StringTable.cfj(-1386623735), MySqlHelper.EscapeString(statementValue));
					MySqlCommand cmd = new MySqlCommand();
					cmd.Connection = myConn;
					cmd.CommandText = sqlstr;
					cmd.ExecuteNonQuery();
					myConn.Close();
				}
				catch (MySqlException dc)
				{
					MessageBox.Show(StringTable.cfj(-1386617868), StringTable.cfj(-1386618104), MessageBoxButtons.OK, MessageBoxIcon.Error);
					LogError(dc.Message);
					return;
				}
			}
			//Refresh the Records Grid
			this.LoadRecordsGrid();
		}
	}
	//Add New Tag
	private void AddTag()
	{
		//data validation
		if(this.PrimaryInputBox.Text != null)
		{
			// Only the primary box is tested; the secondary box text is bound as given, even when
			// it is empty.
			if(Settings.Default.dbType)
			{
				try
				{
					using SQLiteConnection myConn = new SQLiteConnection(DatabasePath);
					myConn.Open();
					string sqlstr = StringTable.cfj(-1386623630);
					using SQLiteCommand cmd = new SQLiteCommand();
					cmd.Connection = myConn;
					cmd.CommandText = sqlstr;
					// The primary text uses the shared first-value key; the secondary text has its
					// own key used only by tag inserts.
					cmd.Parameters.AddWithValue(StringTable.cfj(-1386614458), this.PrimaryInputBox.Text);
					cmd.Parameters.AddWithValue(StringTable.cfj(-1386623870), this.SecondaryInputBox.Text);
					cmd.ExecuteNonQuery();
					myConn.Close();
				}
				catch (SQLiteException fm)
				{
					MessageBox.Show(StringTable.cfj(-1386617868), StringTable.cfj(-1386618104), MessageBoxButtons.OK, MessageBoxIcon.Error);
					LogError(fm.Message);
					// Returning skips LoadTagList, so TagList keeps its old contents after a
					// failed insert.
					return;
				}
			}
			else
			{
				try
				{
					using MySqlConnection myConn = new MySqlConnection(MySqlConnectionString);
					myConn.Open();
					string sqlstr = StringTable.cfj(-1386623630);
					MySqlCommand cmd = new MySqlCommand();
					cmd.Connection = myConn;
					cmd.CommandText = sqlstr;
					cmd.Parameters.AddWithValue(StringTable.cfj(-1386614458), this.PrimaryInputBox.Text);
					cmd.Parameters.AddWithValue(StringTable.cfj(-1386623870), this.SecondaryInputBox.Text);
					cmd.ExecuteNonQuery();
					myConn.Close();
				}
				catch (MySqlException dc)
				{
					MessageBox.Show(StringTable.cfj(-1386617868), StringTable.cfj(-1386618104), MessageBoxButtons.OK, MessageBoxIcon.Error);
					LogError(dc.Message);
					return;
				}
			}
			//Refresh the Tag List
			this.LoadTagList();
		}
	}
	//Populate TagList
	private void LoadTagList()
	{
		// Clearing first makes this a full reload; a failed query leaves TagList empty or only
		// partly filled.
		this.TagList.Items.Clear();
		if(Settings.Default.dbType)
		{
			try
			{
				SQLiteConnection myConn = new SQLiteConnection(DatabasePath);
				myConn.Open();
				// The tag load query is fetched with the same key on both providers, and only the
				// first column of each row is added.
				string sqlstr = StringTable.cfj(-1386623842);
				SQLiteCommand cmd = new SQLiteCommand(sqlstr, myConn);
				using (SQLiteDataReader dr = cmd.ExecuteReader())
				{
					while (dr.Read())
					{
						this.TagList.Items.Add(dr[0]);
					}
				}
				myConn.Close();
			}
			catch (SQLiteException fm)
			{
				MessageBox.Show(StringTable.cfj(-1386617868), StringTable.cfj(-1386618104), MessageBoxButtons.OK, MessageBoxIcon.Error);
				LogError(fm.Message);
			}
		}
		else
		{
			try
			{
				MySqlConnection myConn = new MySqlConnection(MySqlConnectionString);
				myConn.Open();
				string sqlstr = StringTable.cfj(-1386623842);
				MySqlCommand cmd = new MySqlCommand(sqlstr, myConn);
				using (MySqlDataReader dr = cmd.ExecuteReader())
				{
					while (dr.Read())
					{
						this.TagList.Items.Add(dr[0]);
					}
				}
				myConn.Close();
			}
			catch (MySqlException dc)
			{
				MessageBox.Show(StringTable.cfj(-1386617868), StringTable.cfj(-1386618104), MessageBoxButtons.OK, MessageBoxIcon.Error);
				LogError(dc.Message);
			}
		}
	}
	#endregion
}
