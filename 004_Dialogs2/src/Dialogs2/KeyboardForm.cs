/*
 * Implements an on-screen keyboard that edits a TextBox owned by another form, passed in through
 * the constructor. InitializeComponent builds a grid of key buttons and wires each button's Click
 * to its own handler. Each character handler appends a StringTable string to the target's Text,
 * and BackspaceClick trims the last character. The form closes itself when it loses activation or
 * when confirm is pressed. On confirm it hands focus back to the target and sends a key sequence
 * there. The target TextBox is the only state the handlers share, and each of them reads and
 * rewrites its whole Text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.Strings;

namespace Dialogs2 {
    public class KeyboardForm : Form {
        /// <summary>
        /// Every handler writes into this control. It is set once in the constructor and never
        /// checked, so passing null makes any key click throw NullReferenceException.
        /// </summary>
        private TextBox targetTextBox;
        /// <summary>
        /// Dispose releases this container only when it is non-null; InitializeComponent does not
        /// assign it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Button backspaceButton;
        private Button row1Key10Button;
        private Button row1Key9Button;
        private Button row1Key8Button;
        private Button row1Key7Button;
        private Button row1Key6Button;
        private Button row1Key5Button;
        private Button row1Key4Button;
        private Button row1Key3Button;
        private Button row1Key2Button;
        private Button row1Key1Button;
        private Button row2Key10Button;
        private Button row2Key9Button;
        private Button row2Key8Button;
        private Button row2Key7Button;
        private Button row2Key6Button;
        private Button row2Key5Button;
        private Button row2Key4Button;
        private Button row2Key3Button;
        private Button row2Key2Button;
        private Button row2Key1Button;
        private Button row3Key10Button;
        private Button row3Key9Button;
        private Button row3Key8Button;
        private Button row3Key7Button;
        private Button row3Key6Button;
        private Button row3Key5Button;
        private Button row3Key4Button;
        private Button row3Key3Button;
        private Button row3Key2Button;
        private Button row3Key1Button;
        private Button row5Key2Button;
        private Button row4Key8Button;
        private Button row5Key1Button;
        private Button row4Key7Button;
        private Button row4Key6Button;
        private Button row4Key5Button;
        private Button row4Key4Button;
        private Button row4Key3Button;
        private Button row4Key2Button;
        private Button row4Key1Button;
        private Button wideKeyButton;
        private Button row5Key3Button;
        private Button confirmButton;

        
        /// <summary>
        /// InitializeComponent runs before the target is stored. No Click handler can fire until
        /// the form is shown, so the target is always set by the time a key is pressed.
        /// </summary>
        public KeyboardForm(TextBox  tb ) {
            InitializeComponent();
            targetTextBox = tb;
        }

        /// <summary>
        /// Closing on Deactivate makes the keyboard act like a popup: clicking any other window
        /// dismisses it. Clicking its own buttons does not deactivate it.
        /// </summary>
        private void FormDeactivate(object sender, EventArgs e) { 
            Close();
        }

        /// <summary>
        /// Every character key follows this pattern. It reads Text, concatenates the key's string
        /// and assigns the result back. The string always lands at the end, whatever the caret
        /// position or selection. For example, "ab" plus a key string "c" gives "abc".
        /// </summary>
        private void Row1Key1Click(object sender, EventArgs e) { 
            targetTextBox.Text = targetTextBox.Text + StringTable.GetText172();
        }
        
        private void Row1Key2Click(object sender, EventArgs e) { 
            targetTextBox.Text = targetTextBox.Text + StringTable.fss();
        }
        
        private void Row1Key3Click(object sender, EventArgs e) { 
            targetTextBox.Text = targetTextBox.Text + StringTable.fyg();
        }
        
        private void Row1Key4Click(object sender, EventArgs e) { 
            targetTextBox.Text = targetTextBox.Text + StringTable.hlk();
        }
        
        private void Row1Key5Click(object sender, EventArgs e) { 
            targetTextBox.Text = targetTextBox.Text + StringTable.hll();
        }
        
        private void Row1Key6Click(object sender, EventArgs e) { 
            targetTextBox.Text = targetTextBox.Text + StringTable.hlm();
        }
        
        private void Row1Key7Click(object sender, EventArgs e) { 
            targetTextBox.Text = targetTextBox.Text + StringTable.hln();
        }
        
        private void Row1Key8Click(object sender, EventArgs e) { 
            targetTextBox.Text = targetTextBox.Text + StringTable.hlo();
        }
        
        private void Row1Key9Click(object sender, EventArgs e) { 
            targetTextBox.Text = targetTextBox.Text + StringTable.hlp();
        }
        
        private void Row1Key10Click(object sender, EventArgs e) { 
            targetTextBox.Text = targetTextBox.Text + StringTable.GetText165();
        }
        
        /// <summary>
        /// Each handler appends the same StringTable value that InitializeComponent sets as its
        /// button's Text, so the label shows exactly what the key types. Changing one without the
        /// other makes the label and the output disagree.
        /// </summary>
        private void Row2Key1Click(object sender, EventArgs e) { 
            targetTextBox.Text = targetTextBox.Text + StringTable.hzw();
        }
        
        private void Row2Key2Click(object sender, EventArgs e) { 
            targetTextBox.Text = targetTextBox.Text + StringTable.hzx();
        }
        
        private void Row2Key3Click(object sender, EventArgs e) { 
            targetTextBox.Text = targetTextBox.Text + StringTable.gvr();
        }
        
        private void Row2Key4Click(object sender, EventArgs e) { 
            targetTextBox.Text = targetTextBox.Text + StringTable.hzy();
        }
        
        private void Row2Key5Click(object sender, EventArgs e) { 
            targetTextBox.Text = targetTextBox.Text + StringTable.hzz();
        }
        
        private void Row2Key6Click(object sender, EventArgs e) { 
            targetTextBox.Text = targetTextBox.Text + StringTable.iaa();
        }
        
        private void Row2Key7Click(object sender, EventArgs e) { 
            targetTextBox.Text = targetTextBox.Text + StringTable.iab();
        }
        
        private void Row2Key8Click(object sender, EventArgs e) { 
            targetTextBox.Text = targetTextBox.Text + StringTable.gvv();
        }
        
        private void Row2Key9Click(object sender, EventArgs e) { 
            targetTextBox.Text = targetTextBox.Text + StringTable.iac();
        }
        
        private void Row2Key10Click(object sender, EventArgs e) { 
            targetTextBox.Text = targetTextBox.Text + StringTable.GetText173();
        }
        
        private void Row3Key1Click(object sender, EventArgs e) { 
            targetTextBox.Text = targetTextBox.Text + StringTable.gvp();
        }
        
        private void Row3Key2Click(object sender, EventArgs e) { 
            targetTextBox.Text = targetTextBox.Text + StringTable.iad();
        }
        
        private void Row3Key3Click(object sender, EventArgs e) { 
            targetTextBox.Text = targetTextBox.Text + StringTable.GetText177();
        }
        
        private void Row3Key4Click(object sender, EventArgs e) { 
            targetTextBox.Text = targetTextBox.Text + StringTable.gvs();
        }
        
        private void Row3Key5Click(object sender, EventArgs e) { 
            targetTextBox.Text = targetTextBox.Text + StringTable.gvt();
        }
        
        private void Row3Key6Click(object sender, EventArgs e) { 
            targetTextBox.Text = targetTextBox.Text + StringTable.gvu();
        }
        
        private void Row3Key7Click(object sender, EventArgs e) { 
            targetTextBox.Text = targetTextBox.Text + StringTable.iae();
        }
        
        private void Row3Key8Click(object sender, EventArgs e) { 
            targetTextBox.Text = targetTextBox.Text + StringTable.iaf();
        }
        
        private void Row3Key9Click(object sender, EventArgs e) { 
            targetTextBox.Text = targetTextBox.Text + StringTable.iag();
        }
        
        private void Row3Key10Click(object sender, EventArgs e) { 
            targetTextBox.Text = targetTextBox.Text + StringTable.iah();
        }
        
        /// <summary>
        /// Row 4 holds only eight character keys at y=157. The backspace button fills the space to
        /// their right at x=498.
        /// </summary>
        private void Row4Key1Click(object sender, EventArgs e) { 
            targetTextBox.Text = targetTextBox.Text + StringTable.iai();
        }
        
        private void Row4Key2Click(object sender, EventArgs e) { 
            targetTextBox.Text = targetTextBox.Text + StringTable.iaj();
        }
        
        private void Row4Key3Click(object sender, EventArgs e) { 
            targetTextBox.Text = targetTextBox.Text + StringTable.GetText176();
        }
        
        private void Row4Key4Click(object sender, EventArgs e) { 
            targetTextBox.Text = targetTextBox.Text + StringTable.iak();
        }
        
        private void Row4Key5Click(object sender, EventArgs e) { 
            targetTextBox.Text = targetTextBox.Text + StringTable.gvq();
        }
        
        private void Row4Key6Click(object sender, EventArgs e) { 
            targetTextBox.Text = targetTextBox.Text + StringTable.ial();
        }
        
        private void Row4Key7Click(object sender, EventArgs e) { 
            targetTextBox.Text = targetTextBox.Text + StringTable.GetText170();
        }
        
        private void Row4Key8Click(object sender, EventArgs e) { 
            targetTextBox.Text = targetTextBox.Text + StringTable.GetText33();
        }
        
        /// <summary>
        /// Row 5 mixes three character keys with the wide key and the confirm button, all at y=206.
        /// </summary>
        private void Row5Key1Click(object sender, EventArgs e) { 
            targetTextBox.Text = targetTextBox.Text + StringTable.GetText42();
        }
        
        private void Row5Key2Click(object sender, EventArgs e) { 
            targetTextBox.Text = targetTextBox.Text + StringTable.fsi();
        }
        
        private void Row5Key3Click(object sender, EventArgs e) { 
            targetTextBox.Text = targetTextBox.Text + StringTable.GetText113();
        }

        /// <summary>
        /// The wide button (222 px across) is never given a Text label. Its appended string
        /// therefore does not appear on the button.
        /// </summary>
        private void WideKeyClick(object sender, EventArgs e) {
            targetTextBox.Text = targetTextBox.Text + StringTable.gnt();
        }
        
        /// <summary>
        /// The length check matters: on an empty string, Remove(-1) would throw
        /// ArgumentOutOfRangeException. For example, "abc" becomes "ab", and "" stays unchanged.
        /// </summary>
        private void BackspaceClick(object sender, EventArgs e) {
            var word = targetTextBox.Text;
            if (word.Length > 0)
                targetTextBox.Text = word.Remove(word.Length - 1);
        }

        /// <summary>
        /// The order of steps matters. Closing this form and focusing the target first means
        /// SendKeys delivers its sequence to the TextBox rather than to this keyboard form.
        /// </summary>
        private void ConfirmClick(object sender, EventArgs e) {
            Close();
            targetTextBox.Focus();
            SendKeys.Send(StringTable.iam());
        }


        /// <summary>
        /// Managed components are released only when disposing is true. The base call then disposes
        /// the form and its child buttons.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null))  
            components.Dispose();
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Creates every button, then sets each one's font, position, size, tab index, label and
        /// Click handler. SuspendLayout and ResumeLayout(false) stop the form from re-laying itself
        /// out after each property change. Character keys are 51x45 on a grid with a 57 px
        /// horizontal pitch starting at x=17 and a 49 px vertical pitch starting at y=10. For
        /// example, key 10 sits at 17 + 9*57 = 530, and row 4 sits at 10 + 3*49 = 157. The form's
        /// 599x258 client area fits this grid.
        /// </summary>
        private void InitializeComponent() {
            this.row1Key10Button = new System.Windows.Forms.Button();
            this.row1Key9Button = new System.Windows.Forms.Button();
            this.row1Key8Button = new System.Windows.Forms.Button();
            this.row1Key7Button = new System.Windows.Forms.Button();
            this.row1Key6Button = new System.Windows.Forms.Button();
            this.row1Key5Button = new System.Windows.Forms.Button();
            this.row1Key4Button = new System.Windows.Forms.Button();
            this.row1Key3Button = new System.Windows.Forms.Button();
            this.row1Key2Button = new System.Windows.Forms.Button();
            this.row1Key1Button = new System.Windows.Forms.Button();
            this.row2Key10Button = new System.Windows.Forms.Button();
            this.row2Key9Button = new System.Windows.Forms.Button();
            this.row2Key8Button = new System.Windows.Forms.Button();
            this.row2Key7Button = new System.Windows.Forms.Button();
            this.row2Key6Button = new System.Windows.Forms.Button();
            this.row2Key5Button = new System.Windows.Forms.Button();
            this.row2Key4Button = new System.Windows.Forms.Button();
            this.row2Key3Button = new System.Windows.Forms.Button();
            this.row2Key2Button = new System.Windows.Forms.Button();
            this.row2Key1Button = new System.Windows.Forms.Button();
            this.row3Key10Button = new System.Windows.Forms.Button();
            this.row3Key9Button = new System.Windows.Forms.Button();
            this.row3Key8Button = new System.Windows.Forms.Button();
            this.row3Key7Button = new System.Windows.Forms.Button();
            this.row3Key6Button = new System.Windows.Forms.Button();
            this.row3Key5Button = new System.Windows.Forms.Button();
            this.row3Key4Button = new System.Windows.Forms.Button();
            this.row3Key3Button = new System.Windows.Forms.Button();
            this.row3Key2Button = new System.Windows.Forms.Button();
            this.row3Key1Button = new System.Windows.Forms.Button();
            this.row5Key2Button = new System.Windows.Forms.Button();
            this.row4Key8Button = new System.Windows.Forms.Button();
            this.row5Key1Button = new System.Windows.Forms.Button();
            this.row4Key7Button = new System.Windows.Forms.Button();
            this.row4Key6Button = new System.Windows.Forms.Button();
            this.row4Key5Button = new System.Windows.Forms.Button();
            this.row4Key4Button = new System.Windows.Forms.Button();
            this.row4Key3Button = new System.Windows.Forms.Button();
            this.row4Key2Button = new System.Windows.Forms.Button();
            this.row4Key1Button = new System.Windows.Forms.Button();
            this.wideKeyButton = new System.Windows.Forms.Button();
            this.row5Key3Button = new System.Windows.Forms.Button();
            this.confirmButton = new System.Windows.Forms.Button();
            this.backspaceButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // row1Key10Button
            // 
            this.row1Key10Button.Font = new System.Drawing.Font(StringTable.GetText7(), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.row1Key10Button.Location = new System.Drawing.Point(530, 10);
            this.row1Key10Button.Name = StringTable.ian();
            this.row1Key10Button.Size = new System.Drawing.Size(51, 45);
            this.row1Key10Button.TabIndex = 20;
            this.row1Key10Button.Text = StringTable.GetText165();
            this.row1Key10Button.UseVisualStyleBackColor = true;
            this.row1Key10Button.Click += new System.EventHandler(this.Row1Key10Click);
            // 
            // row1Key9Button
            // 
            this.row1Key9Button.Font = new System.Drawing.Font(StringTable.GetText7(), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.row1Key9Button.Location = new System.Drawing.Point(473, 10);
            this.row1Key9Button.Name = StringTable.GetText198();
            this.row1Key9Button.Size = new System.Drawing.Size(51, 45);
            this.row1Key9Button.TabIndex = 19;
            this.row1Key9Button.Text = StringTable.hlp();
            this.row1Key9Button.UseVisualStyleBackColor = true;
            this.row1Key9Button.Click += new System.EventHandler(this.Row1Key9Click);
            // 
            // row1Key8Button
            // 
            this.row1Key8Button.Font = new System.Drawing.Font(StringTable.GetText7(), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.row1Key8Button.Location = new System.Drawing.Point(416, 10);
            this.row1Key8Button.Name = StringTable.GetText200();
            this.row1Key8Button.Size = new System.Drawing.Size(51, 45);
            this.row1Key8Button.TabIndex = 18;
            this.row1Key8Button.Text = StringTable.hlo();
            this.row1Key8Button.UseVisualStyleBackColor = true;
            this.row1Key8Button.Click += new System.EventHandler(this.Row1Key8Click);
            // 
            // row1Key7Button
            // 
            this.row1Key7Button.Font = new System.Drawing.Font(StringTable.GetText7(), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.row1Key7Button.Location = new System.Drawing.Point(359, 10);
            this.row1Key7Button.Name = StringTable.GetText206();
            this.row1Key7Button.Size = new System.Drawing.Size(51, 45);
            this.row1Key7Button.TabIndex = 17;
            this.row1Key7Button.Text = StringTable.hln();
            this.row1Key7Button.UseVisualStyleBackColor = true;
            this.row1Key7Button.Click += new System.EventHandler(this.Row1Key7Click);
            // 
            // row1Key6Button
            // 
            this.row1Key6Button.Font = new System.Drawing.Font(StringTable.GetText7(), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.row1Key6Button.Location = new System.Drawing.Point(302, 10);
            this.row1Key6Button.Name = StringTable.GetText212();
            this.row1Key6Button.Size = new System.Drawing.Size(51, 45);
            this.row1Key6Button.TabIndex = 16;
            this.row1Key6Button.Text = StringTable.hlm();
            this.row1Key6Button.UseVisualStyleBackColor = true;
            this.row1Key6Button.Click += new System.EventHandler(this.Row1Key6Click);
            // 
            // row1Key5Button
            // 
            this.row1Key5Button.Font = new System.Drawing.Font(StringTable.GetText7(), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.row1Key5Button.Location = new System.Drawing.Point(245, 10);
            this.row1Key5Button.Name = StringTable.GetText214();
            this.row1Key5Button.Size = new System.Drawing.Size(51, 45);
            this.row1Key5Button.TabIndex = 15;
            this.row1Key5Button.Text = StringTable.hll();
            this.row1Key5Button.UseVisualStyleBackColor = true;
            this.row1Key5Button.Click += new System.EventHandler(this.Row1Key5Click);
            // 
            // row1Key4Button
            // 
            this.row1Key4Button.Font = new System.Drawing.Font(StringTable.GetText7(), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.row1Key4Button.Location = new System.Drawing.Point(188, 10);
            this.row1Key4Button.Name = StringTable.GetText204();
            this.row1Key4Button.Size = new System.Drawing.Size(51, 45);
            this.row1Key4Button.TabIndex = 14;
            this.row1Key4Button.Text = StringTable.hlk();
            this.row1Key4Button.UseVisualStyleBackColor = true;
            this.row1Key4Button.Click += new System.EventHandler(this.Row1Key4Click);
            // 
            // row1Key3Button
            // 
            this.row1Key3Button.Font = new System.Drawing.Font(StringTable.GetText7(), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.row1Key3Button.Location = new System.Drawing.Point(131, 10);
            this.row1Key3Button.Name = StringTable.GetText210();
            this.row1Key3Button.Size = new System.Drawing.Size(51, 45);
            this.row1Key3Button.TabIndex = 13;
            this.row1Key3Button.Text = StringTable.fyg();
            this.row1Key3Button.UseVisualStyleBackColor = true;
            this.row1Key3Button.Click += new System.EventHandler(this.Row1Key3Click);
            // 
            // row1Key2Button
            // 
            this.row1Key2Button.Font = new System.Drawing.Font(StringTable.GetText7(), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.row1Key2Button.Location = new System.Drawing.Point(74, 10);
            this.row1Key2Button.Name = StringTable.GetText208();
            this.row1Key2Button.Size = new System.Drawing.Size(51, 45);
            this.row1Key2Button.TabIndex = 12;
            this.row1Key2Button.Text = StringTable.fss();
            this.row1Key2Button.UseVisualStyleBackColor = true;
            this.row1Key2Button.Click += new System.EventHandler(this.Row1Key2Click);
            // 
            // row1Key1Button
            // 
            this.row1Key1Button.Font = new System.Drawing.Font(StringTable.GetText7(), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.row1Key1Button.Location = new System.Drawing.Point(17, 10);
            this.row1Key1Button.Name = StringTable.GetText202();
            this.row1Key1Button.Size = new System.Drawing.Size(51, 45);
            this.row1Key1Button.TabIndex = 11;
            this.row1Key1Button.Text = StringTable.GetText172();
            this.row1Key1Button.UseVisualStyleBackColor = true;
            this.row1Key1Button.Click += new System.EventHandler(this.Row1Key1Click);
            // 
            // row2Key10Button
            // 
            this.row2Key10Button.Font = new System.Drawing.Font(StringTable.GetText7(), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.row2Key10Button.Location = new System.Drawing.Point(530, 59);
            this.row2Key10Button.Name = StringTable.iao();
            this.row2Key10Button.Size = new System.Drawing.Size(51, 45);
            this.row2Key10Button.TabIndex = 31;
            this.row2Key10Button.Text = StringTable.GetText173();
            this.row2Key10Button.UseVisualStyleBackColor = true;
            this.row2Key10Button.Click += new System.EventHandler(this.Row2Key10Click);
            // 
            // row2Key9Button
            // 
            this.row2Key9Button.Font = new System.Drawing.Font(StringTable.GetText7(), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.row2Key9Button.Location = new System.Drawing.Point(473, 59);
            this.row2Key9Button.Name = StringTable.iap();
            this.row2Key9Button.Size = new System.Drawing.Size(51, 45);
            this.row2Key9Button.TabIndex = 30;
            this.row2Key9Button.Text = StringTable.iac();
            this.row2Key9Button.UseVisualStyleBackColor = true;
            this.row2Key9Button.Click += new System.EventHandler(this.Row2Key9Click);
            // 
            // row2Key8Button
            // 
            this.row2Key8Button.Font = new System.Drawing.Font(StringTable.GetText7(), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.row2Key8Button.Location = new System.Drawing.Point(416, 59);
            this.row2Key8Button.Name = StringTable.iaq();
            this.row2Key8Button.Size = new System.Drawing.Size(51, 45);
            this.row2Key8Button.TabIndex = 29;
            this.row2Key8Button.Text = StringTable.gvv();
            this.row2Key8Button.UseVisualStyleBackColor = true;
            this.row2Key8Button.Click += new System.EventHandler(this.Row2Key8Click);
            // 
            // row2Key7Button
            // 
            this.row2Key7Button.Font = new System.Drawing.Font(StringTable.GetText7(), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.row2Key7Button.Location = new System.Drawing.Point(359, 59);
            this.row2Key7Button.Name = StringTable.iar();
            this.row2Key7Button.Size = new System.Drawing.Size(51, 45);
            this.row2Key7Button.TabIndex = 28;
            this.row2Key7Button.Text = StringTable.iab();
            this.row2Key7Button.UseVisualStyleBackColor = true;
            this.row2Key7Button.Click += new System.EventHandler(this.Row2Key7Click);
            // 
            // row2Key6Button
            // 
            this.row2Key6Button.Font = new System.Drawing.Font(StringTable.GetText7(), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.row2Key6Button.Location = new System.Drawing.Point(302, 59);
            this.row2Key6Button.Name = StringTable.ias();
            this.row2Key6Button.Size = new System.Drawing.Size(51, 45);
            this.row2Key6Button.TabIndex = 27;
            this.row2Key6Button.Text = StringTable.iaa();
            this.row2Key6Button.UseVisualStyleBackColor = true;
            this.row2Key6Button.Click += new System.EventHandler(this.Row2Key6Click);
            // 
            // row2Key5Button
            // 
            this.row2Key5Button.Font = new System.Drawing.Font(StringTable.GetText7(), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.row2Key5Button.Location = new System.Drawing.Point(245, 59);
            this.row2Key5Button.Name = StringTable.iat();
            this.row2Key5Button.Size = new System.Drawing.Size(51, 45);
            this.row2Key5Button.TabIndex = 26;
            this.row2Key5Button.Text = StringTable.hzz();
            this.row2Key5Button.UseVisualStyleBackColor = true;
            this.row2Key5Button.Click += new System.EventHandler(this.Row2Key5Click);
            // 
            // row2Key4Button
            // 
            this.row2Key4Button.Font = new System.Drawing.Font(StringTable.GetText7(), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.row2Key4Button.Location = new System.Drawing.Point(188, 59);
            this.row2Key4Button.Name = StringTable.iau();
            this.row2Key4Button.Size = new System.Drawing.Size(51, 45);
            this.row2Key4Button.TabIndex = 25;
            this.row2Key4Button.Text = StringTable.hzy();
            this.row2Key4Button.UseVisualStyleBackColor = true;
            this.row2Key4Button.Click += new System.EventHandler(this.Row2Key4Click);
            // 
            // row2Key3Button
            // 
            this.row2Key3Button.Font = new System.Drawing.Font(StringTable.GetText7(), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.row2Key3Button.Location = new System.Drawing.Point(131, 59);
            this.row2Key3Button.Name = StringTable.iav();
            this.row2Key3Button.Size = new System.Drawing.Size(51, 45);
            this.row2Key3Button.TabIndex = 24;
            this.row2Key3Button.Text = StringTable.gvr();
            this.row2Key3Button.UseVisualStyleBackColor = true;
            this.row2Key3Button.Click += new System.EventHandler(this.Row2Key3Click);
            // 
            // row2Key2Button
            // 
            this.row2Key2Button.Font = new System.Drawing.Font(StringTable.GetText7(), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.row2Key2Button.Location = new System.Drawing.Point(74, 59);
            this.row2Key2Button.Name = StringTable.iaw();
            this.row2Key2Button.Size = new System.Drawing.Size(51, 45);
            this.row2Key2Button.TabIndex = 23;
            this.row2Key2Button.Text = StringTable.hzx();
            this.row2Key2Button.UseVisualStyleBackColor = true;
            this.row2Key2Button.Click += new System.EventHandler(this.Row2Key2Click);
            // 
            // row2Key1Button
            // 
            this.row2Key1Button.Font = new System.Drawing.Font(StringTable.GetText7(), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.row2Key1Button.Location = new System.Drawing.Point(17, 59);
            this.row2Key1Button.Name = StringTable.iax();
            this.row2Key1Button.Size = new System.Drawing.Size(51, 45);
            this.row2Key1Button.TabIndex = 22;
            this.row2Key1Button.Text = StringTable.hzw();
            this.row2Key1Button.UseVisualStyleBackColor = true;
            this.row2Key1Button.Click += new System.EventHandler(this.Row2Key1Click);
            // 
            // row3Key10Button
            // 
            this.row3Key10Button.Font = new System.Drawing.Font(StringTable.GetText7(), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.row3Key10Button.Location = new System.Drawing.Point(530, 108);
            this.row3Key10Button.Name = StringTable.iay();
            this.row3Key10Button.Size = new System.Drawing.Size(51, 45);
            this.row3Key10Button.TabIndex = 41;
            this.row3Key10Button.Text = StringTable.iah();
            this.row3Key10Button.UseVisualStyleBackColor = true;
            this.row3Key10Button.Click += new System.EventHandler(this.Row3Key10Click);
            // 
            // row3Key9Button
            // 
            this.row3Key9Button.Font = new System.Drawing.Font(StringTable.GetText7(), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.row3Key9Button.Location = new System.Drawing.Point(473, 108);
            this.row3Key9Button.Name = StringTable.iaz();
            this.row3Key9Button.Size = new System.Drawing.Size(51, 45);
            this.row3Key9Button.TabIndex = 40;
            this.row3Key9Button.Text = StringTable.iag();
            this.row3Key9Button.UseVisualStyleBackColor = true;
            this.row3Key9Button.Click += new System.EventHandler(this.Row3Key9Click);
            // 
            // row3Key8Button
            // 
            this.row3Key8Button.Font = new System.Drawing.Font(StringTable.GetText7(), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.row3Key8Button.Location = new System.Drawing.Point(416, 108);
            this.row3Key8Button.Name = StringTable.iba();
            this.row3Key8Button.Size = new System.Drawing.Size(51, 45);
            this.row3Key8Button.TabIndex = 39;
            this.row3Key8Button.Text = StringTable.iaf();
            this.row3Key8Button.UseVisualStyleBackColor = true;
            this.row3Key8Button.Click += new System.EventHandler(this.Row3Key8Click);
            // 
            // row3Key7Button
            // 
            this.row3Key7Button.Font = new System.Drawing.Font(StringTable.GetText7(), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.row3Key7Button.Location = new System.Drawing.Point(359, 108);
            this.row3Key7Button.Name = StringTable.ibb();
            this.row3Key7Button.Size = new System.Drawing.Size(51, 45);
            this.row3Key7Button.TabIndex = 38;
            this.row3Key7Button.Text = StringTable.iae();
            this.row3Key7Button.UseVisualStyleBackColor = true;
            this.row3Key7Button.Click += new System.EventHandler(this.Row3Key7Click);
            // 
            // row3Key6Button
            // 
            this.row3Key6Button.Font = new System.Drawing.Font(StringTable.GetText7(), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.row3Key6Button.Location = new System.Drawing.Point(302, 108);
            this.row3Key6Button.Name = StringTable.ibc();
            this.row3Key6Button.Size = new System.Drawing.Size(51, 45);
            this.row3Key6Button.TabIndex = 37;
            this.row3Key6Button.Text = StringTable.gvu();
            this.row3Key6Button.UseVisualStyleBackColor = true;
            this.row3Key6Button.Click += new System.EventHandler(this.Row3Key6Click);
            // 
            // row3Key5Button
            // 
            this.row3Key5Button.Font = new System.Drawing.Font(StringTable.GetText7(), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.row3Key5Button.Location = new System.Drawing.Point(245, 108);
            this.row3Key5Button.Name = StringTable.ibd();
            this.row3Key5Button.Size = new System.Drawing.Size(51, 45);
            this.row3Key5Button.TabIndex = 36;
            this.row3Key5Button.Text = StringTable.gvt();
            this.row3Key5Button.UseVisualStyleBackColor = true;
            this.row3Key5Button.Click += new System.EventHandler(this.Row3Key5Click);
            // 
            // row3Key4Button
            // 
            this.row3Key4Button.Font = new System.Drawing.Font(StringTable.GetText7(), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.row3Key4Button.Location = new System.Drawing.Point(188, 108);
            this.row3Key4Button.Name = StringTable.ibe();
            this.row3Key4Button.Size = new System.Drawing.Size(51, 45);
            this.row3Key4Button.TabIndex = 35;
            this.row3Key4Button.Text = StringTable.gvs();
            this.row3Key4Button.UseVisualStyleBackColor = true;
            this.row3Key4Button.Click += new System.EventHandler(this.Row3Key4Click);
            // 
            // row3Key3Button
            // 
            this.row3Key3Button.Font = new System.Drawing.Font(StringTable.GetText7(), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.row3Key3Button.Location = new System.Drawing.Point(131, 108);
            this.row3Key3Button.Name = StringTable.ibf();
            this.row3Key3Button.Size = new System.Drawing.Size(51, 45);
            this.row3Key3Button.TabIndex = 34;
            this.row3Key3Button.Text = StringTable.GetText177();
            this.row3Key3Button.UseVisualStyleBackColor = true;
            this.row3Key3Button.Click += new System.EventHandler(this.Row3Key3Click);
            // 
            // row3Key2Button
            // 
            this.row3Key2Button.Font = new System.Drawing.Font(StringTable.GetText7(), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.row3Key2Button.Location = new System.Drawing.Point(74, 108);
            this.row3Key2Button.Name = StringTable.ibg();
            this.row3Key2Button.Size = new System.Drawing.Size(51, 45);
            this.row3Key2Button.TabIndex = 33;
            this.row3Key2Button.Text = StringTable.iad();
            this.row3Key2Button.UseVisualStyleBackColor = true;
            this.row3Key2Button.Click += new System.EventHandler(this.Row3Key2Click);
            // 
            // row3Key1Button
            // 
            this.row3Key1Button.Font = new System.Drawing.Font(StringTable.GetText7(), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.row3Key1Button.Location = new System.Drawing.Point(17, 108);
            this.row3Key1Button.Name = StringTable.ibh();
            this.row3Key1Button.Size = new System.Drawing.Size(51, 45);
            this.row3Key1Button.TabIndex = 32;
            this.row3Key1Button.Text = StringTable.gvp();
            this.row3Key1Button.UseVisualStyleBackColor = true;
            this.row3Key1Button.Click += new System.EventHandler(this.Row3Key1Click);
            // 
            // row5Key2Button
            // 
            this.row5Key2Button.Font = new System.Drawing.Font(StringTable.GetText7(), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.row5Key2Button.Location = new System.Drawing.Point(74, 206);
            this.row5Key2Button.Name = StringTable.ibi();
            this.row5Key2Button.Size = new System.Drawing.Size(51, 45);
            this.row5Key2Button.TabIndex = 51;
            this.row5Key2Button.Text = StringTable.fsi();
            this.row5Key2Button.UseVisualStyleBackColor = true;
            this.row5Key2Button.Click += new System.EventHandler(this.Row5Key2Click);
            // 
            // row4Key8Button
            // 
            this.row4Key8Button.Font = new System.Drawing.Font(StringTable.GetText7(), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.row4Key8Button.Location = new System.Drawing.Point(416, 157);
            this.row4Key8Button.Name = StringTable.ibj();
            this.row4Key8Button.Size = new System.Drawing.Size(51, 45);
            this.row4Key8Button.TabIndex = 50;
            this.row4Key8Button.Text = StringTable.GetText33();
            this.row4Key8Button.UseVisualStyleBackColor = true;
            this.row4Key8Button.Click += new System.EventHandler(this.Row4Key8Click);
            // 
            // row5Key1Button
            // 
            this.row5Key1Button.Font = new System.Drawing.Font(StringTable.GetText7(), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.row5Key1Button.Location = new System.Drawing.Point(17, 206);
            this.row5Key1Button.Name = StringTable.ibk();
            this.row5Key1Button.Size = new System.Drawing.Size(51, 45);
            this.row5Key1Button.TabIndex = 49;
            this.row5Key1Button.Text = StringTable.GetText42();
            this.row5Key1Button.UseVisualStyleBackColor = true;
            this.row5Key1Button.Click += new System.EventHandler(this.Row5Key1Click);
            // 
            // row4Key7Button
            // 
            this.row4Key7Button.Font = new System.Drawing.Font(StringTable.GetText7(), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.row4Key7Button.Location = new System.Drawing.Point(359, 157);
            this.row4Key7Button.Name = StringTable.ibl();
            this.row4Key7Button.Size = new System.Drawing.Size(51, 45);
            this.row4Key7Button.TabIndex = 48;
            this.row4Key7Button.Text = StringTable.GetText170();
            this.row4Key7Button.UseVisualStyleBackColor = true;
            this.row4Key7Button.Click += new System.EventHandler(this.Row4Key7Click);
            // 
            // row4Key6Button
            // 
            this.row4Key6Button.Font = new System.Drawing.Font(StringTable.GetText7(), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.row4Key6Button.Location = new System.Drawing.Point(302, 157);
            this.row4Key6Button.Name = StringTable.ibm();
            this.row4Key6Button.Size = new System.Drawing.Size(51, 45);
            this.row4Key6Button.TabIndex = 47;
            this.row4Key6Button.Text = StringTable.ial();
            this.row4Key6Button.UseVisualStyleBackColor = true;
            this.row4Key6Button.Click += new System.EventHandler(this.Row4Key6Click);
            // 
            // row4Key5Button
            // 
            this.row4Key5Button.Font = new System.Drawing.Font(StringTable.GetText7(), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.row4Key5Button.Location = new System.Drawing.Point(245, 157);
            this.row4Key5Button.Name = StringTable.ibn();
            this.row4Key5Button.Size = new System.Drawing.Size(51, 45);
            this.row4Key5Button.TabIndex = 46;
            this.row4Key5Button.Text = StringTable.gvq();
            this.row4Key5Button.UseVisualStyleBackColor = true;
            this.row4Key5Button.Click += new System.EventHandler(this.Row4Key5Click);
            // 
            // row4Key4Button
            // 
            this.row4Key4Button.Font = new System.Drawing.Font(StringTable.GetText7(), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.row4Key4Button.Location = new System.Drawing.Point(188, 157);
            this.row4Key4Button.Name = StringTable.ibo();
            this.row4Key4Button.Size = new System.Drawing.Size(51, 45);
            this.row4Key4Button.TabIndex = 45;
            this.row4Key4Button.Text = StringTable.iak();
            this.row4Key4Button.UseVisualStyleBackColor = true;
            this.row4Key4Button.Click += new System.EventHandler(this.Row4Key4Click);
            // 
            // row4Key3Button
            // 
            this.row4Key3Button.Font = new System.Drawing.Font(StringTable.GetText7(), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.row4Key3Button.Location = new System.Drawing.Point(131, 157);
            this.row4Key3Button.Name = StringTable.ibp();
            this.row4Key3Button.Size = new System.Drawing.Size(51, 45);
            this.row4Key3Button.TabIndex = 44;
            this.row4Key3Button.Text = StringTable.GetText176();
            this.row4Key3Button.UseVisualStyleBackColor = true;
            this.row4Key3Button.Click += new System.EventHandler(this.Row4Key3Click);
            // 
            // row4Key2Button
            // 
            this.row4Key2Button.Font = new System.Drawing.Font(StringTable.GetText7(), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.row4Key2Button.Location = new System.Drawing.Point(74, 157);
            this.row4Key2Button.Name = StringTable.ibq();
            this.row4Key2Button.Size = new System.Drawing.Size(51, 45);
            this.row4Key2Button.TabIndex = 43;
            this.row4Key2Button.Text = StringTable.iaj();
            this.row4Key2Button.UseVisualStyleBackColor = true;
            this.row4Key2Button.Click += new System.EventHandler(this.Row4Key2Click);
            // 
            // row4Key1Button
            // 
            this.row4Key1Button.Font = new System.Drawing.Font(StringTable.GetText7(), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.row4Key1Button.Location = new System.Drawing.Point(17, 157);
            this.row4Key1Button.Name = StringTable.ibr();
            this.row4Key1Button.Size = new System.Drawing.Size(51, 45);
            this.row4Key1Button.TabIndex = 42;
            this.row4Key1Button.Text = StringTable.iai();
            this.row4Key1Button.UseVisualStyleBackColor = true;
            this.row4Key1Button.Click += new System.EventHandler(this.Row4Key1Click);
            // 
            // wideKeyButton
            // 
            this.wideKeyButton.Font = new System.Drawing.Font(StringTable.GetText7(), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wideKeyButton.Location = new System.Drawing.Point(162, 206);
            this.wideKeyButton.Name = StringTable.ibs();
            this.wideKeyButton.Size = new System.Drawing.Size(222, 45);
            this.wideKeyButton.TabIndex = 52;
            this.wideKeyButton.UseVisualStyleBackColor = true;
            this.wideKeyButton.Click += new System.EventHandler(this.WideKeyClick);
            // 
            // row5Key3Button
            // 
            this.row5Key3Button.Font = new System.Drawing.Font(StringTable.GetText7(), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.row5Key3Button.Location = new System.Drawing.Point(416, 206);
            this.row5Key3Button.Name = StringTable.ibt();
            this.row5Key3Button.Size = new System.Drawing.Size(51, 45);
            this.row5Key3Button.TabIndex = 54;
            this.row5Key3Button.Text = StringTable.GetText113();
            this.row5Key3Button.UseVisualStyleBackColor = true;
            this.row5Key3Button.Click += new System.EventHandler(this.Row5Key3Click);
            // 
            // confirmButton
            // 
            this.confirmButton.BackgroundImage = ImageResources.ResourceImage094();
            this.confirmButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.confirmButton.Font = new System.Drawing.Font(StringTable.GetText7(), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.confirmButton.Location = new System.Drawing.Point(498, 206);
            this.confirmButton.Name = StringTable.ibu();
            this.confirmButton.Size = new System.Drawing.Size(83, 45);
            this.confirmButton.TabIndex = 55;
            this.confirmButton.UseVisualStyleBackColor = true;
            this.confirmButton.Click += new System.EventHandler(this.ConfirmClick);
            // 
            // backspaceButton
            // 
            this.backspaceButton.BackgroundImage = ImageResources.ResourceImage036();
            this.backspaceButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.backspaceButton.Font = new System.Drawing.Font(StringTable.GetText7(), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.backspaceButton.Location = new System.Drawing.Point(498, 157);
            this.backspaceButton.Name = StringTable.ibv();
            this.backspaceButton.Size = new System.Drawing.Size(83, 45);
            this.backspaceButton.TabIndex = 21;
            this.backspaceButton.UseVisualStyleBackColor = true;
            this.backspaceButton.Click += new System.EventHandler(this.BackspaceClick);
            // 
            // KeyboardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(64,64,64);
            this.ClientSize = new System.Drawing.Size(599, 258);
            this.Controls.Add(this.confirmButton);
            this.Controls.Add(this.row5Key3Button);
            this.Controls.Add(this.wideKeyButton);
            this.Controls.Add(this.row5Key2Button);
            this.Controls.Add(this.row4Key8Button);
            this.Controls.Add(this.row5Key1Button);
            this.Controls.Add(this.row4Key7Button);
            this.Controls.Add(this.row4Key6Button);
            this.Controls.Add(this.row4Key5Button);
            this.Controls.Add(this.row4Key4Button);
            this.Controls.Add(this.row4Key3Button);
            this.Controls.Add(this.row4Key2Button);
            this.Controls.Add(this.row4Key1Button);
            this.Controls.Add(this.row3Key10Button);
            this.Controls.Add(this.row3Key9Button);
            this.Controls.Add(this.row3Key8Button);
            this.Controls.Add(this.row3Key7Button);
            this.Controls.Add(this.row3Key6Button);
            this.Controls.Add(this.row3Key5Button);
            this.Controls.Add(this.row3Key4Button);
            this.Controls.Add(this.row3Key3Button);
            this.Controls.Add(this.row3Key2Button);
            this.Controls.Add(this.row3Key1Button);
            this.Controls.Add(this.row2Key10Button);
            this.Controls.Add(this.row2Key9Button);
            this.Controls.Add(this.row2Key8Button);
            this.Controls.Add(this.row2Key7Button);
            this.Controls.Add(this.row2Key6Button);
            this.Controls.Add(this.row2Key5Button);
            this.Controls.Add(this.row2Key4Button);
            this.Controls.Add(this.row2Key3Button);
            this.Controls.Add(this.row2Key2Button);
            this.Controls.Add(this.row2Key1Button);
            this.Controls.Add(this.backspaceButton);
            this.Controls.Add(this.row1Key10Button);
            this.Controls.Add(this.row1Key9Button);
            this.Controls.Add(this.row1Key8Button);
            this.Controls.Add(this.row1Key7Button);
            this.Controls.Add(this.row1Key6Button);
            this.Controls.Add(this.row1Key5Button);
            this.Controls.Add(this.row1Key4Button);
            this.Controls.Add(this.row1Key3Button);
            this.Controls.Add(this.row1Key2Button);
            this.Controls.Add(this.row1Key1Button);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringTable.ibw();
            this.Text = StringTable.ibx();
            this.Deactivate += new System.EventHandler(this.FormDeactivate);
            this.ResumeLayout(false);
        }
    }
}
