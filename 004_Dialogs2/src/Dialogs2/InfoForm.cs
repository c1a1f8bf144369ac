/*
 * Shows a form holding a single button whose background image and caption come from the shared
 * image and string resources.
 */
using System.Windows.Forms;
using App.Data;

namespace Dialogs2
{
	public class InfoForm : Form
	{
		private System.ComponentModel.IContainer components;


		private Button imageButton;
        public InfoForm()
		{
			InitializeComponent();
		}


		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			imageButton = new Button();
			SuspendLayout();
			imageButton.BackgroundImage = ImageResources.ResourceImage180();
			imageButton.Location = new System.Drawing.Point(123, 67);
			imageButton.Name = App.Strings.StringTable.GetText202();
			imageButton.Size = new System.Drawing.Size(75, 23);
			imageButton.TabIndex = 0;
			imageButton.Text = App.Strings.StringTable.GetText202();
			imageButton.UseVisualStyleBackColor = true;
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(284, 261);
			Controls.Add(imageButton);
			Name = App.Strings.StringTable.GetText2134();
			Text = App.Strings.StringTable.GetText2134();
			ResumeLayout(false);
		}
	}
}
