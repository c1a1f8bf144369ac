/*
 * Shows the outcome of one recharge request, which it submits itself when the window loads. Load
 * calls StartRecharge, which hides the result panel and starts a worker thread running
 * ProcessRecharge. That thread calls the gateway and applies every control change on the UI thread
 * through Invoke, then reveals the panel. The isProcessing flag is shared by the worker and
 * FormClosing, so the window cannot close while a request is running. The public rechargeResult
 * field holds the last gateway reply so the caller can read it.
 */
using App.Strings;
using FuncGen;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Dialogs2
{
    public class RechargeResultForm : Form
    {
        private IContainer components;

        private Label statusLabel;

        private Label resultTitleLabel;

        private Button closeButton;

        private TextBox messageTextBox;

        private Label codeCaptionLabel;

        private Label codeLabel;

        private Panel resultPanel;

        private Label authorizationLabel;

        private Label transactionIdLabel;

        private Label authorizationCaptionLabel;

        private Label transactionIdCaptionLabel;

        private RestGateway gateway = new RestGateway();

        private string phoneNumber;

        private int carrierId;

        private int productId;

        private string productCode;

        private double amount;

        public FuncGen.ResultRecargaPojo rechargeResult;

        private bool isProcessing = false;

        /// <summary>
        /// The request values are only stored here; the worker thread reads them later, after the
        /// form has loaded.
        /// </summary>
        public RechargeResultForm(string phoneNumber, int carrierId, int productId, string productCode, double amount)
        {
            this.phoneNumber = phoneNumber;
            this.carrierId = carrierId;
            this.productId = productId;
            this.productCode = productCode;
            this.amount = amount;
            InitializeComponent();
        }

        private void RechargeResultForm_Load(object sender, EventArgs e)
        {
            this.StartRecharge();
        }

        private void StartRecharge()
        {
            resultPanel.Visible = false;
            // The gateway call runs off the UI thread so the window stays responsive, which is why
            // every control update below goes through Invoke.
            System.Threading.Thread thread = new System.Threading.Thread(ProcessRecharge);
            thread.Start();
        }

        private void ProcessRecharge()
        {
            isProcessing = true;
            System.Random random = new System.Random();
            // The reference is the current time, formatted with a pattern from StringTable,
            // followed by a random number from 100 to 998, because Next's upper bound is
            // exclusive. The same reference is sent again on the retry.
            string reference = System.DateTime.Now.ToString(StringTable.hqg()) + random.Next(100, 999);
            rechargeResult = gateway.SubmitRechargeWithStatus(phoneNumber, carrierId, productId, productCode, amount, reference);
            if (rechargeResult.error)
            {
                // Any error code other than -1 is shown as returned, with no retry.
                if (rechargeResult.codigo != -1)
                {
                    this.Invoke((MethodInvoker)delegate
                    {
                        codeLabel.Text = rechargeResult.codigo.ToString();
                        messageTextBox.Text = rechargeResult.texto.ToString();
                    });
                }
                else
                {
                    // For code -1, the status text changes, the thread waits two seconds, and then
                    // it resubmits through SubmitRecharge.
                    this.Invoke((MethodInvoker)delegate { statusLabel.Text = StringTable.hqh(); });
                    System.Threading.Thread.Sleep(2000);
                    rechargeResult = gateway.SubmitRecharge(phoneNumber, carrierId, productId, productCode, amount, reference);
                    if (rechargeResult.error)
                    {
                        // Code 70 shows the gateway's own text, while any other code keeps its
                        // number but replaces the message with fixed text.
                        if (rechargeResult.codigo == 70)
                        {
                            this.Invoke((MethodInvoker)delegate
                            {
                                codeLabel.Text = rechargeResult.codigo.ToString();
                                messageTextBox.Text = rechargeResult.texto.ToString();
                            });
                        }
                        else
                        {
                            this.Invoke((MethodInvoker)delegate
                            {
                                codeLabel.Text = rechargeResult.codigo.ToString();
                                messageTextBox.Text = StringTable.hqi();
                            });
                        }
                    }
                    else
                    {
                        this.ShowSuccess();
                    }
                }
            }
            else
            {
                this.ShowSuccess();
            }
            // Runs after every branch. It reveals the panel, clears isProcessing so closing is
            // allowed again, and moves focus to the close button.
            this.Invoke((MethodInvoker)delegate
            {
                resultPanel.Visible = true;
                statusLabel.Visible = false;
                isProcessing = false;
                closeButton.Focus();
            });
        }

        private void ShowSuccess()
        {
            // Called from the worker thread, so it re-invokes itself on the UI thread before
            // touching any controls.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(ShowSuccess));
                return;
            }
            codeLabel.Text = rechargeResult.codigo.ToString();
            messageTextBox.Text = rechargeResult.texto.ToString();
            // Green replaces the red title colour set in InitializeComponent, so the failure paths
            // keep the red title.
            resultTitleLabel.ForeColor = System.Drawing.Color.Green;
            resultTitleLabel.Text = StringTable.hem();
            transactionIdLabel.Text = rechargeResult.idTx;
            authorizationLabel.Text = rechargeResult.noAutorizacion;
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void RechargeResultForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // ControlBox is false, so closing comes only from the button or Escape, and both are
            // refused while the worker is running.
            if (isProcessing)
            {
                e.Cancel = true;
                System.Windows.Forms.MessageBox.Show(StringTable.hqj(), StringTable.hqk());
            }
        }

        /// <summary>
        /// Because KeyPreview is true, the form receives Escape even when a child control has
        /// focus.
        /// </summary>
        private void RechargeResultForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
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
            statusLabel = new System.Windows.Forms.Label();
            resultTitleLabel = new System.Windows.Forms.Label();
            closeButton = new System.Windows.Forms.Button();
            messageTextBox = new System.Windows.Forms.TextBox();
            codeCaptionLabel = new System.Windows.Forms.Label();
            codeLabel = new System.Windows.Forms.Label();
            resultPanel = new System.Windows.Forms.Panel();
            authorizationLabel = new System.Windows.Forms.Label();
            transactionIdLabel = new System.Windows.Forms.Label();
            authorizationCaptionLabel = new System.Windows.Forms.Label();
            transactionIdCaptionLabel = new System.Windows.Forms.Label();
            resultPanel.SuspendLayout();
            SuspendLayout();
            statusLabel.AutoSize = true;
            statusLabel.Font = new System.Drawing.Font(StringTable.GetText7(), 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            statusLabel.Location = new System.Drawing.Point(149, 73);
            statusLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            statusLabel.Name = StringTable.hql();
            statusLabel.Size = new System.Drawing.Size(394, 29);
            statusLabel.TabIndex = 2;
            statusLabel.Text = StringTable.hqm();
            resultTitleLabel.AutoSize = true;
            resultTitleLabel.Font = new System.Drawing.Font(StringTable.GetText7(), 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            resultTitleLabel.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            resultTitleLabel.Location = new System.Drawing.Point(176, 6);
            resultTitleLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            resultTitleLabel.Name = StringTable.hqn();
            resultTitleLabel.Size = new System.Drawing.Size(263, 29);
            resultTitleLabel.TabIndex = 10;
            resultTitleLabel.Text = StringTable.hqo();
            closeButton.Font = new System.Drawing.Font(StringTable.GetText7(), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            closeButton.Location = new System.Drawing.Point(235, 247);
            closeButton.Margin = new System.Windows.Forms.Padding(4);
            closeButton.Name = StringTable.GetText20();
            closeButton.Size = new System.Drawing.Size(174, 44);
            closeButton.TabIndex = 0;
            closeButton.Text = StringTable.hqp();
            closeButton.UseVisualStyleBackColor = true;
            closeButton.Click += new System.EventHandler(closeButton_Click);
            messageTextBox.BackColor = System.Drawing.Color.White;
            messageTextBox.Enabled = false;
            messageTextBox.Font = new System.Drawing.Font(StringTable.GetText7(), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            messageTextBox.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            messageTextBox.Location = new System.Drawing.Point(20, 80);
            messageTextBox.Margin = new System.Windows.Forms.Padding(4);
            messageTextBox.Multiline = true;
            messageTextBox.Name = StringTable.hqq();
            messageTextBox.Size = new System.Drawing.Size(600, 72);
            messageTextBox.TabIndex = 3;
            codeCaptionLabel.AutoSize = true;
            codeCaptionLabel.Font = new System.Drawing.Font(StringTable.GetText7(), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            codeCaptionLabel.Location = new System.Drawing.Point(19, 47);
            codeCaptionLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            codeCaptionLabel.Name = StringTable.GetText14();
            codeCaptionLabel.Size = new System.Drawing.Size(86, 25);
            codeCaptionLabel.TabIndex = 4;
            codeCaptionLabel.Text = StringTable.gne();
            codeLabel.AutoSize = true;
            codeLabel.Font = new System.Drawing.Font(StringTable.GetText7(), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            codeLabel.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            codeLabel.Location = new System.Drawing.Point(127, 47);
            codeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            codeLabel.Name = StringTable.hqr();
            codeLabel.Size = new System.Drawing.Size(26, 25);
            codeLabel.TabIndex = 5;
            codeLabel.Text = StringTable.hqs();
            resultPanel.Controls.Add(authorizationLabel);
            resultPanel.Controls.Add(transactionIdLabel);
            resultPanel.Controls.Add(authorizationCaptionLabel);
            resultPanel.Controls.Add(transactionIdCaptionLabel);
            resultPanel.Controls.Add(resultTitleLabel);
            resultPanel.Controls.Add(codeLabel);
            resultPanel.Controls.Add(codeCaptionLabel);
            resultPanel.Controls.Add(closeButton);
            resultPanel.Controls.Add(messageTextBox);
            resultPanel.Location = new System.Drawing.Point(23, 11);
            resultPanel.Margin = new System.Windows.Forms.Padding(4);
            resultPanel.Name = StringTable.GetText218();
            resultPanel.Size = new System.Drawing.Size(637, 308);
            resultPanel.TabIndex = 1;
            authorizationLabel.AutoSize = true;
            authorizationLabel.Font = new System.Drawing.Font(StringTable.GetText7(), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            authorizationLabel.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            authorizationLabel.Location = new System.Drawing.Point(281, 199);
            authorizationLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            authorizationLabel.Name = StringTable.hqt();
            authorizationLabel.Size = new System.Drawing.Size(82, 25);
            authorizationLabel.TabIndex = 9;
            authorizationLabel.Text = StringTable.GetText185();
            transactionIdLabel.AutoSize = true;
            transactionIdLabel.Font = new System.Drawing.Font(StringTable.GetText7(), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            transactionIdLabel.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            transactionIdLabel.Location = new System.Drawing.Point(281, 156);
            transactionIdLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            transactionIdLabel.Name = StringTable.hqu();
            transactionIdLabel.Size = new System.Drawing.Size(82, 25);
            transactionIdLabel.TabIndex = 8;
            transactionIdLabel.Text = StringTable.GetText185();
            authorizationCaptionLabel.AutoSize = true;
            authorizationCaptionLabel.Font = new System.Drawing.Font(StringTable.GetText7(), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            authorizationCaptionLabel.Location = new System.Drawing.Point(19, 199);
            authorizationCaptionLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            authorizationCaptionLabel.Name = StringTable.GetText66();
            authorizationCaptionLabel.Size = new System.Drawing.Size(227, 25);
            authorizationCaptionLabel.TabIndex = 7;
            authorizationCaptionLabel.Text = StringTable.hqv();
            transactionIdCaptionLabel.AutoSize = true;
            transactionIdCaptionLabel.Font = new System.Drawing.Font(StringTable.GetText7(), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            transactionIdCaptionLabel.Location = new System.Drawing.Point(19, 156);
            transactionIdCaptionLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            transactionIdCaptionLabel.Name = StringTable.GetText86();
            transactionIdCaptionLabel.Size = new System.Drawing.Size(227, 25);
            transactionIdCaptionLabel.TabIndex = 6;
            transactionIdCaptionLabel.Text = StringTable.hqw();
            AutoScaleDimensions = new System.Drawing.SizeF(8f, 16f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(681, 331);
            ControlBox = false;
            Controls.Add(statusLabel);
            Controls.Add(resultPanel);
            KeyPreview = true;
            Margin = new System.Windows.Forms.Padding(4);
            Name = StringTable.hqx();
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(RechargeResultForm_FormClosing);
            Load += new System.EventHandler(RechargeResultForm_Load);
            KeyDown += new System.Windows.Forms.KeyEventHandler(RechargeResultForm_KeyDown);
            resultPanel.ResumeLayout(false);
            resultPanel.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
