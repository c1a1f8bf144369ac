/*
 * Bare Control subclass. Its constructor only sets Name from the string table, OnPaint defers to
 * the base class, and Dispose releases the components container when one exists.
 */
using System.Windows.Forms;
using FuncGen;
using App.Strings;

namespace Dialogs
{
    public class ResourceControl : Control
    {
        private System.ComponentModel.IContainer components;
        public ResourceControl()
        {
            InitializeComponent();
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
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
            this.SuspendLayout();
            this.Name = StringTable.GetString758();
            this.ResumeLayout(false);
        }
    }
}
