/*
 * Edits one record in a modal dialog. The int constructor fills the boxes from a database row. The
 * Save button or F12 then either inserts a new record or updates the loaded one. The choice is
 * made by comparing idBox with the GetText32 text, and idBox is read-only with LoadRecord as its
 * only writer. Both write paths run ValidateFields first, then send the same eight column/value
 * pairs, in the same order, to a CodeSearch instance. A successful write sets DialogResult to OK,
 * and after an insert the new key is left in SavedId for the caller.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using App.Data;
using App.Strings;
using Dialogs;

namespace Dialogs2
{
	public class RecordEditForm : Form
	{
		/// <summary>
		/// Key returned by InsertRecord; a value above zero marks a successful insert, and
		/// RecordSearchForm reads it after ShowDialog returns OK.
		/// </summary>
		public long SavedId;

		private System.ComponentModel.IContainer components;

		private Button closeButton;

		private Label nameLabel;

		public TextBox nameBox;

		public TextBox idBox;

		private Label idLabel;

		public TextBox cityBox;

		private Label cityLabel;

		private Label descriptionLabel;

		public TextBox descriptionBox;

		public TextBox districtBox;

		private Label districtLabel;

		public TextBox codeBox;

		private Label codeLabel;

		public TextBox zipBox;

		private Label zipLabel;

		public TextBox emailBox;

		private Label emailLabel;

		public TextBox notesBox;

		private Label notesLabel;

		public Button saveButton;

		private MySqlDatabase database = new MySqlDatabase(MainForm.LastMessage);

		private CodeSearch codeSearch = new CodeSearch();
        
        public RecordEditForm()
		{
			InitializeComponent();
		}

        
        public RecordEditForm(int id)
		{
			InitializeComponent();
			LoadRecord(id);
		}

		/// <summary>
		/// The id goes into idBox before the query, so even when no row comes back the save path
		/// treats the form as an update of that id. Only the first row is read, and each box takes
		/// the column named by the same StringTable key that InsertNew and UpdateExisting write
		/// back.
		/// </summary>
		private void LoadRecord(int id)
		{
			idBox.Text = id.ToString();
			var table = database.Query(StringTable.GetText2112() + id);
			if (table.Rows.Count > 0)
			{
				nameBox.Text = table.Rows[0][StringTable.GetText153()].ToString();
				cityBox.Text = table.Rows[0][StringTable.GetText268()].ToString();
				descriptionBox.Text = table.Rows[0][StringTable.GetText269()].ToString();
				cityBox.Text = table.Rows[0][StringTable.GetText268()].ToString();
				districtBox.Text = table.Rows[0][StringTable.GetText2113()].ToString();
				codeBox.Text = table.Rows[0][StringTable.GetText2114()].ToString();
				zipBox.Text = table.Rows[0][StringTable.GetText2115()].ToString();
				emailBox.Text = table.Rows[0][StringTable.GetText272()].ToString();
				notesBox.Text = table.Rows[0][StringTable.GetString521()].ToString();
			}
			else
			{
				// No matching row: a message is shown and the boxes keep the values set by
				// InitializeComponent.
				MessageBox.Show(StringTable.GetText283(), StringTable.GetText284());
			}
		}

		private void saveButton_Click(object sender, System.EventArgs e)
		{
			// This is the same insert/update choice as the F12 branch in RecordEditForm_KeyDown,
			// so the two must stay in step.
			if (idBox.Text == StringTable.GetText32())
			{
				InsertNew();
			}
			else
			{
				UpdateExisting();
			}
		}

		/// <summary>
		/// Only the name is required. If nameBox matches the GetText32 text, focus moves there so
		/// the user can fill it, and the save is abandoned.
		/// </summary>
		private bool ValidateFields()
		{
			if (nameBox.Text == StringTable.GetText32())
			{
				nameBox.Focus();
				return false;
			}
			return true;
		}

		private void InsertNew()
		{
			if (ValidateFields())
			{
				var fields = new List<string[]>();
				fields.Add(new[]
				{
					StringTable.GetText153(),
					nameBox.Text
				});
				fields.Add(new[]
				{
					StringTable.GetText268(),
					cityBox.Text
				});
				fields.Add(new[]
				{
					StringTable.GetText269(),
					descriptionBox.Text
				});
				fields.Add(new[]
				{
					StringTable.GetText2113(),
					districtBox.Text
				});
				fields.Add(new[]
				{
					StringTable.GetText2114(),
					codeBox.Text
				});
				fields.Add(new[]
				{
					StringTable.GetText2115(),
					zipBox.Text
				});
				fields.Add(new[]
				{
					StringTable.GetText272(),
					emailBox.Text
				});
				fields.Add(new[]
				{
					StringTable.GetString521(),
					notesBox.Text
				});
				// The false argument is passed unchanged to CodeSearch.InsertRecord. A result of 0
				// or less counts as failure and leaves the dialog open with a message.
				SavedId = codeSearch.InsertRecord(fields, false);
				if (SavedId > 0L)
				{
					DialogResult = DialogResult.OK;
				}
				else
				{
					MessageBox.Show(StringTable.GetText2116(), StringTable.GetText35());
				}
			}
		}

		/// <summary>
		/// Updates pass through ValidateFields, so a cleared name is not written.
		/// </summary>
		private void UpdateExisting()
		{
			if (!ValidateFields())
			{
				return;
			}
			var fields = new List<string[]>();
			fields.Add(new[]
			{
				StringTable.GetText153(),
				nameBox.Text
			});
			fields.Add(new[]
			{
				StringTable.GetText268(),
				cityBox.Text
			});
			fields.Add(new[]
			{
				StringTable.GetText269(),
				descriptionBox.Text
			});
			fields.Add(new[]
			{
				StringTable.GetText2113(),
				districtBox.Text
			});
			fields.Add(new[]
			{
				StringTable.GetText2114(),
				codeBox.Text
			});
			fields.Add(new[]
			{
				StringTable.GetText2115(),
				zipBox.Text
			});
			fields.Add(new[]
			{
				StringTable.GetText272(),
				emailBox.Text
			});
			fields.Add(new[]
			{
				StringTable.GetString521(),
				notesBox.Text
			});
            // idBox.Text is the key for the update. A return of 0 or less keeps the dialog open
            // and shows an error.
            if (codeSearch.UpdateRecord(idBox.Text, fields) > 0)
			{
				DialogResult = DialogResult.OK;
			}
			else
			{
				MessageBox.Show(StringTable.GetText285(), StringTable.GetText286());
			}
		}

		/// <summary>
		/// KeyPreview is set in InitializeComponent, so these keys reach the form whichever box has
		/// focus. Escape disposes the form, and F12 saves just like the Save button.
		/// </summary>
		private void RecordEditForm_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				Dispose();
			}
			else if (e.KeyCode == Keys.F12)
			{
				if (idBox.Text == StringTable.GetText32())
				{
					InsertNew();
				}
				else
				{
					UpdateExisting();
				}
			}
		}

		private void closeButton_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Every text box except emailBox uses CharacterCasing.Upper, so typed text is stored
		/// upper-case. MaxLength caps each field, for example 100 for the name and 200 for the
		/// multiline notes.
		/// </summary>
		private void InitializeComponent()
		{
			closeButton = new Button();
			nameLabel = new Label();
			nameBox = new TextBox();
			idBox = new TextBox();
			idLabel = new Label();
			cityBox = new TextBox();
			cityLabel = new Label();
			descriptionLabel = new Label();
			descriptionBox = new TextBox();
			districtBox = new TextBox();
			districtLabel = new Label();
			codeBox = new TextBox();
			codeLabel = new Label();
			zipBox = new TextBox();
			zipLabel = new Label();
			emailBox = new TextBox();
			emailLabel = new Label();
			notesBox = new TextBox();
			notesLabel = new Label();
			saveButton = new Button();
			SuspendLayout();
			closeButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			closeButton.BackColor = System.Drawing.Color.FromArgb(248, 188, 56);
			closeButton.BackgroundImageLayout = ImageLayout.Zoom;
			closeButton.DialogResult = DialogResult.Cancel;
			closeButton.FlatStyle = FlatStyle.Flat;
			closeButton.Font = new System.Drawing.Font(StringTable.GetText19(), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			closeButton.ForeColor = System.Drawing.Color.White;
			closeButton.Image = ImageResources.ResourceImage066();
			closeButton.Location = new System.Drawing.Point(618, 0);
			closeButton.Name = StringTable.GetText20();
			closeButton.Size = new System.Drawing.Size(45, 43);
			closeButton.TabIndex = 236;
			closeButton.UseVisualStyleBackColor = false;
			closeButton.Click += closeButton_Click;
			nameLabel.AutoSize = true;
			nameLabel.Font = new System.Drawing.Font(StringTable.GetText6(), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			nameLabel.ForeColor = MainForm.Palette.DeepRed;
			nameLabel.Location = new System.Drawing.Point(120, 49);
			nameLabel.Name = StringTable.GetText61();
			nameLabel.Size = new System.Drawing.Size(57, 20);
			nameLabel.TabIndex = 240;
			nameLabel.Text = StringTable.GetText30();
			nameBox.CharacterCasing = CharacterCasing.Upper;
			nameBox.Font = new System.Drawing.Font(StringTable.GetText7(), 12.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			nameBox.Location = new System.Drawing.Point(116, 68);
			nameBox.MaxLength = 100;
			nameBox.Name = StringTable.GetText287();
			nameBox.Size = new System.Drawing.Size(522, 27);
			nameBox.TabIndex = 1;
			idBox.CharacterCasing = CharacterCasing.Upper;
			idBox.Font = new System.Drawing.Font(StringTable.GetText7(), 12.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			idBox.Location = new System.Drawing.Point(20, 68);
			idBox.MaxLength = 20;
			idBox.Name = StringTable.GetText2117();
			idBox.ReadOnly = true;
			idBox.Size = new System.Drawing.Size(91, 27);
			idBox.TabIndex = 241;
			idLabel.AutoSize = true;
			idLabel.Font = new System.Drawing.Font(StringTable.GetText6(), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			idLabel.ForeColor = MainForm.Palette.DeepRed;
			idLabel.Location = new System.Drawing.Point(17, 46);
			idLabel.Name = StringTable.GetText2118();
			idLabel.Size = new System.Drawing.Size(29, 20);
			idLabel.TabIndex = 242;
			idLabel.Text = StringTable.GetText1103();
			cityBox.CharacterCasing = CharacterCasing.Upper;
			cityBox.Font = new System.Drawing.Font(StringTable.GetText7(), 12.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			cityBox.Location = new System.Drawing.Point(20, 192);
			cityBox.MaxLength = 20;
			cityBox.Name = StringTable.GetText298();
			cityBox.Size = new System.Drawing.Size(235, 27);
			cityBox.TabIndex = 3;
			cityLabel.AutoSize = true;
			cityLabel.Font = new System.Drawing.Font(StringTable.GetText6(), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			cityLabel.ForeColor = MainForm.Palette.DeepRed;
			cityLabel.Location = new System.Drawing.Point(20, 169);
			cityLabel.Name = StringTable.GetText74();
			cityLabel.Size = new System.Drawing.Size(35, 20);
			cityLabel.TabIndex = 243;
			cityLabel.Text = StringTable.GetText299();
			descriptionLabel.AutoSize = true;
			descriptionLabel.Font = new System.Drawing.Font(StringTable.GetText6(), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			descriptionLabel.ForeColor = MainForm.Palette.DeepRed;
			descriptionLabel.Location = new System.Drawing.Point(20, 110);
			descriptionLabel.Name = StringTable.GetText317();
			descriptionLabel.Size = new System.Drawing.Size(65, 20);
			descriptionLabel.TabIndex = 244;
			descriptionLabel.Text = StringTable.GetText2119();
			descriptionBox.CharacterCasing = CharacterCasing.Upper;
			descriptionBox.Font = new System.Drawing.Font(StringTable.GetText7(), 12.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			descriptionBox.Location = new System.Drawing.Point(20, 131);
			descriptionBox.MaxLength = 100;
			descriptionBox.Name = StringTable.GetText319();
			descriptionBox.Size = new System.Drawing.Size(618, 27);
			descriptionBox.TabIndex = 2;
			districtBox.CharacterCasing = CharacterCasing.Upper;
			districtBox.Font = new System.Drawing.Font(StringTable.GetText7(), 12.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			districtBox.Location = new System.Drawing.Point(270, 192);
			districtBox.MaxLength = 50;
			districtBox.Name = StringTable.GetText2120();
			districtBox.Size = new System.Drawing.Size(368, 27);
			districtBox.TabIndex = 4;
			districtLabel.AutoSize = true;
			districtLabel.Font = new System.Drawing.Font(StringTable.GetText6(), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			districtLabel.ForeColor = MainForm.Palette.DeepRed;
			districtLabel.Location = new System.Drawing.Point(276, 171);
			districtLabel.Name = StringTable.GetText14();
			districtLabel.Size = new System.Drawing.Size(136, 20);
			districtLabel.TabIndex = 246;
			districtLabel.Text = StringTable.GetText2121();
			codeBox.CharacterCasing = CharacterCasing.Upper;
			codeBox.Font = new System.Drawing.Font(StringTable.GetText7(), 12.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			codeBox.Location = new System.Drawing.Point(20, 252);
			codeBox.MaxLength = 20;
			codeBox.Name = StringTable.GetText2122();
			codeBox.Size = new System.Drawing.Size(161, 27);
			codeBox.TabIndex = 5;
			codeLabel.AutoSize = true;
			codeLabel.Font = new System.Drawing.Font(StringTable.GetText6(), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			codeLabel.ForeColor = MainForm.Palette.DeepRed;
			codeLabel.Location = new System.Drawing.Point(20, 229);
			codeLabel.Name = StringTable.GetText86();
			codeLabel.Size = new System.Drawing.Size(72, 20);
			codeLabel.TabIndex = 248;
			codeLabel.Text = StringTable.GetText2123();
			zipBox.CharacterCasing = CharacterCasing.Upper;
			zipBox.Font = new System.Drawing.Font(StringTable.GetText7(), 12.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			zipBox.Location = new System.Drawing.Point(188, 252);
			zipBox.MaxLength = 20;
			zipBox.Name = StringTable.GetText2124();
			zipBox.Size = new System.Drawing.Size(161, 27);
			zipBox.TabIndex = 6;
			zipLabel.AutoSize = true;
			zipLabel.Font = new System.Drawing.Font(StringTable.GetText6(), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			zipLabel.ForeColor = MainForm.Palette.DeepRed;
			zipLabel.Location = new System.Drawing.Point(188, 229);
			zipLabel.Name = StringTable.GetText66();
			zipLabel.Size = new System.Drawing.Size(72, 20);
			zipLabel.TabIndex = 250;
			zipLabel.Text = StringTable.GetText2125();
			emailBox.Font = new System.Drawing.Font(StringTable.GetText7(), 12.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			emailBox.Location = new System.Drawing.Point(354, 252);
			emailBox.MaxLength = 50;
			emailBox.Name = StringTable.GetText2126();
			emailBox.Size = new System.Drawing.Size(284, 27);
			emailBox.TabIndex = 7;
			emailLabel.AutoSize = true;
			emailLabel.Font = new System.Drawing.Font(StringTable.GetText6(), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			emailLabel.ForeColor = MainForm.Palette.DeepRed;
			emailLabel.Location = new System.Drawing.Point(354, 229);
			emailLabel.Name = StringTable.GetText69();
			emailLabel.Size = new System.Drawing.Size(120, 20);
			emailLabel.TabIndex = 252;
			emailLabel.Text = StringTable.GetText2127();
			notesBox.CharacterCasing = CharacterCasing.Upper;
			notesBox.Font = new System.Drawing.Font(StringTable.GetText7(), 12.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			notesBox.Location = new System.Drawing.Point(23, 313);
			notesBox.MaxLength = 200;
			notesBox.Multiline = true;
			notesBox.Name = StringTable.GetText2128();
			notesBox.Size = new System.Drawing.Size(614, 56);
			notesBox.TabIndex = 8;
			notesLabel.AutoSize = true;
			notesLabel.Font = new System.Drawing.Font(StringTable.GetText6(), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			notesLabel.ForeColor = MainForm.Palette.DeepRed;
			notesLabel.Location = new System.Drawing.Point(23, 290);
			notesLabel.Name = StringTable.GetText87();
			notesLabel.Size = new System.Drawing.Size(111, 20);
			notesLabel.TabIndex = 254;
			notesLabel.Text = StringTable.GetText2129();
			saveButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			saveButton.BackColor = MainForm.Palette.Gold;
			saveButton.BackgroundImage = ImageResources.ResourceImage107();
			saveButton.BackgroundImageLayout = ImageLayout.Center;
			saveButton.FlatStyle = FlatStyle.Flat;
			saveButton.Font = new System.Drawing.Font(StringTable.GetText85(), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			saveButton.ForeColor = System.Drawing.Color.Black;
			saveButton.Location = new System.Drawing.Point(550, 375);
			saveButton.Name = StringTable.GetText21();
			saveButton.Size = new System.Drawing.Size(87, 47);
			saveButton.TabIndex = 9;
			saveButton.TextImageRelation = TextImageRelation.ImageAboveText;
			saveButton.UseVisualStyleBackColor = false;
			saveButton.Click += saveButton_Click;
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = System.Drawing.Color.White;
			ClientSize = new System.Drawing.Size(663, 429);
			ControlBox = false;
			Controls.Add(saveButton);
			Controls.Add(notesBox);
			Controls.Add(notesLabel);
			Controls.Add(emailBox);
			Controls.Add(emailLabel);
			Controls.Add(zipBox);
			Controls.Add(zipLabel);
			Controls.Add(codeBox);
			Controls.Add(codeLabel);
			Controls.Add(districtBox);
			Controls.Add(districtLabel);
			Controls.Add(nameLabel);
			Controls.Add(nameBox);
			Controls.Add(idBox);
			Controls.Add(idLabel);
			Controls.Add(cityBox);
			Controls.Add(cityLabel);
			Controls.Add(descriptionLabel);
			Controls.Add(descriptionBox);
			Controls.Add(closeButton);
			KeyPreview = true;
			Margin = new Padding(2);
			Name = StringTable.GetText2130();
			Text = StringTable.GetText2131();
			KeyDown += RecordEditForm_KeyDown;
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
