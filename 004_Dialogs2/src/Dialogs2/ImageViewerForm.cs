using System.Drawing;
using System.Windows.Forms;
using App.Strings;

namespace Dialogs2
{
    /// <summary>
    /// Shows one image of a recharge service, fetched from the web service by the service id and
    /// the image kind that RestGateway.FetchRawBytes takes (1 is the picture RechargeForm shows
    /// beside the products; RechargeForm opens this viewer with 2).
    /// </summary>
    public class ImageViewerForm : Form
    {
        private System.ComponentModel.IContainer components;
        private PictureBox imageBox;
        private Button closeButton;

        public ImageViewerForm(int serviceId, int imageKind)
        {
            // This must come first because it creates imageBox. The fetch then runs in the
            // constructor, so the form appears only after the web service answers.
            InitializeComponent();
            // A failed fetch returns null and leaves the picture box empty.
            byte[] image = new RestGateway().FetchRawBytes(serviceId, imageKind);
            if (image != null)
            {
                // The Zoom mode set in InitializeComponent scales the image to fit the box and
                // keeps its proportions.
                imageBox.Image = ImageProcessor.BytesToImage(image);
            }
        }

        private void closeButton_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void ImageViewerForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Dispose();
            }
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
            imageBox = new PictureBox();
            closeButton = new Button();
            ((System.ComponentModel.ISupportInitialize)imageBox).BeginInit();
            SuspendLayout();
            // 
            // imageBox
            // 
            imageBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            imageBox.Location = new Point(12, 57);
            imageBox.Margin = new Padding(4);
            imageBox.Size = new Size(776, 531);
            imageBox.SizeMode = PictureBoxSizeMode.Zoom;
            imageBox.TabIndex = 0;
            imageBox.TabStop = false;
            // 
            // closeButton
            // 
            closeButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            closeButton.BackColor = Color.FromArgb(248, 188, 56);
            closeButton.BackgroundImageLayout = ImageLayout.Zoom;
            closeButton.DialogResult = DialogResult.Cancel;
            closeButton.FlatStyle = FlatStyle.Flat;
            closeButton.Font = new Font(StringTable.GetText19(), 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            closeButton.ForeColor = Color.White;
            closeButton.Image = ImageResources.ResourceImage066();
            closeButton.Location = new Point(740, -1);
            closeButton.Margin = new Padding(4);
            closeButton.Name = StringTable.GetText20();
            closeButton.Size = new Size(60, 53);
            closeButton.TabIndex = 221;
            closeButton.UseVisualStyleBackColor = false;
            closeButton.Click += new System.EventHandler(closeButton_Click);
            // 
            // ImageViewerForm
            // 
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(800, 600);
            ControlBox = false;
            Controls.Add(closeButton);
            Controls.Add(imageBox);
            KeyPreview = true;
            StartPosition = FormStartPosition.CenterScreen;
            Text = StringTable.hsw();
            KeyDown += new KeyEventHandler(ImageViewerForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)imageBox).EndInit();
            ResumeLayout(false);
        }
    }
}
