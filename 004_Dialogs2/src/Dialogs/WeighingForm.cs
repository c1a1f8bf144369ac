/*
 * Runs a modal dialog that captures a weight for one product, typed in kilograms or grams or
 * streamed from a networked scale, and sets DialogResult to OK with the weight, tare, quantity and
 * category held in its accessors. The constructor looks the product up through OrderRepository to
 * get its unit price and whether it is weighed. Weighed products get the grams box and tare
 * controls, and when scaleNumber is nonzero they also get a thread that reads UDP datagrams on
 * port 4002. Every change to the weight flows through UpdateGramsFromWeight into UpdateTotal,
 * which multiplies it by the unit price. In advanced mode a grid collects several weighings, and
 * their sum replaces the single weight in Accept and UpdateTotal.
 */
namespace Dialogs
{
	public class WeighingForm : System.Windows.Forms.Form
	{
		private System.Drawing.FontFamily customFontFamily;

		private System.Drawing.Font customFont;

		/// <summary>
		/// Unmanaged buffer filled in LoadCustomFont with the font bytes; kept here so Dispose can
		/// free it.
		/// </summary>
		private System.IntPtr fontMemory;

		private Dialogs2.SettingsStore settingsStore;

		private double weight;

		private string productName;

		private bool isWeighable;

		/// <summary>
		/// Read from the first row of the product lookup; UpdateTotal multiplies either the weight
		/// or the grid sum by it.
		/// </summary>
		private double unitPrice;

		public System.Threading.Thread ListenerThread;

		/// <summary>
		/// Set by UpdateWeightText when pushing a reading to the form throws.
		/// </summary>
		public bool ConnectionFailed;

		public System.Net.Sockets.UdpClient UdpListener;

		private int scaleNumber;

		/// <summary>
		/// Stays false until the listener handles its first datagram. While false, ToggleTare only
		/// shows the warning label.
		/// </summary>
		private bool scaleConnected;

		/// <summary>
		/// quantity, tare and category hold the values handed back to the caller; Accept and
		/// StoreQuantityAndCategory overwrite them on confirmation.
		/// </summary>
		private double quantity;

		private double tare;

		private string category;

		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.TextBox weightTextBox;

		/// <summary>
		/// Declared with new, so it hides Form.AcceptButton rather than setting it; Enter is
		/// handled by the text boxes' KeyDown handlers instead.
		/// </summary>
		public new System.Windows.Forms.Button AcceptButton;

		public System.Windows.Forms.Button IncrementButton;

		public System.Windows.Forms.Button DecrementButton;

		private System.Windows.Forms.Label kgLabel;

		private System.Windows.Forms.Label gramsLabel;

		private System.Windows.Forms.TextBox gramsTextBox;

		private System.Windows.Forms.TextBox totalTextBox;

		private System.Windows.Forms.Label totalLabel;

		private System.Windows.Forms.Button tareButton;

		private System.Windows.Forms.TextBox tareTextBox;

		private System.Windows.Forms.Label tareUnitLabel;

		private System.Windows.Forms.DataGridView weighingsGrid;

		private System.Windows.Forms.Button addWeighingButton;

		private System.Windows.Forms.TextBox weighingsSumTextBox;

		private System.Windows.Forms.Label sumUnitLabel;

		private System.Windows.Forms.Button removeWeighingButton;

		private System.Windows.Forms.TextBox quantityTextBox;

		private System.Windows.Forms.Label hiddenLabel;

		private System.Windows.Forms.ComboBox categoryComboBox;

		private System.Windows.Forms.Label sumLabel;

		private System.Windows.Forms.DataGridViewTextBoxColumn tareColumn;

		private System.Windows.Forms.DataGridViewTextBoxColumn weightColumn;

		private System.Windows.Forms.Label quantityCaptionLabel;

		private System.Windows.Forms.Label quantityHintLabel1;

		private System.Windows.Forms.Label quantityHintLabel2;

		private System.Windows.Forms.Label quantityHintLabel3;

		private System.Windows.Forms.Label categoryHintLabel3;

		private System.Windows.Forms.Label categoryHintLabel2;

		private System.Windows.Forms.Label categoryHintLabel1;

		private System.Windows.Forms.Label categoryCaptionLabel;

		private System.Windows.Forms.Label scaleWarningLabel;

		private System.Windows.Forms.CheckBox advancedWeighingCheckBox;

		/// <summary>
		/// Win32 call that registers the in-memory font bytes with GDI for this process; the last
		/// argument receives the number of fonts installed.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("gdi32.dll", EntryPoint = "AddFontMemResourceEx")]
		private static extern System.IntPtr AddFontMemResourceEx(System.IntPtr p0, [System.Runtime.InteropServices.In]uint p1, System.IntPtr p2, [System.Runtime.InteropServices.In]ref uint p3);

		private NumericValidator validator = new NumericValidator();

		private App.Data.OrderRepository orderRepository = new App.Data.OrderRepository();

		/// <summary>
		/// Matches UpdateWeightText's signature so that method can re-invoke itself on the UI
		/// thread through Control.Invoke.
		/// </summary>
		private delegate bool UpdateTextDelegate(string text);

		public double GetWeight()
		{
			return weight;
		}

		public void SetWeight(double value)
		{
			weight = value;
		}

		public double GetQuantity()
		{
			return quantity;
		}

		public void SetQuantity(double value)
		{
			quantity = value;
		}

		public double GetTare()
		{
			return tare;
		}

		public void SetTare(double value)
		{
			tare = value;
		}

		public string GetCategory()
		{
			return category;
		}

		public void SetCategory(string value)
		{
			category = value;
		}

		/// <summary>
		/// Order matters: scaleNumber and productName must be set before LoadProduct reads them,
		/// and InitializeComponent must run before any control is touched.
		/// </summary>
		public WeighingForm(string weightText, string productName, int scaleNumber, double quantity, double tare, string category)
		{
			this.scaleNumber = scaleNumber;
			this.productName = productName;
			this.InitializeComponent();
			// Setting this fires WeightTextBox_TextChanged while unitPrice is still 0; LoadProduct
			// then recomputes the total with the real price.
			this.weightTextBox.Text = weightText;
			// May start the scale listener thread before the quantity, tare and category below are
			// assigned.
			this.LoadProduct(weightText);
			this.SetQuantity(quantity);
			this.SetTare(tare);
			this.SetCategory(category);
			// The quantity is shown truncated, so 3.7 appears as "3".
			if (this.GetQuantity() > 0.0)
			{
				this.quantityTextBox.Text = System.Math.Truncate(this.GetQuantity()).ToString();
			}
			// A tare of zero or less leaves the designer's GetText124 text in the tare box.
			if (this.GetTare() > 0.0)
			{
				this.tareTextBox.Text = this.GetTare().ToString();
			}
			// Runs after LoadProduct selected item 0, so a category passed in can replace that
			// default.
			this.categoryComboBox.Text = category;
			this.LoadCustomFont();
			// LoadCustomFont must come first because ApplyCustomFont builds its fonts from
			// customFontFamily.
			this.ApplyCustomFont(this.customFont);
		}

		/// <summary>
		/// Copies the resource bytes into a CoTaskMem buffer and registers them with GDI. It also
		/// adds them to a PrivateFontCollection so GDI+ can create Font objects from the first
		/// family. The buffer pointer is kept for Dispose.
		/// </summary>
		private void LoadCustomFont()
		{
			byte[] fontBytes = Dialogs2.ImageResources.ResourceBytes();
			int num = Dialogs2.ImageResources.ResourceBytes().Length;
			System.IntPtr intPtr = System.Runtime.InteropServices.Marshal.AllocCoTaskMem(num);
			System.Runtime.InteropServices.Marshal.Copy(fontBytes, 0, intPtr, num);
			uint num2 = 0u;
			AddFontMemResourceEx(intPtr, (uint)fontBytes.Length, System.IntPtr.Zero, ref num2);
			System.Drawing.Text.PrivateFontCollection privateFontCollection = new System.Drawing.Text.PrivateFontCollection();
			privateFontCollection.AddMemoryFont(intPtr, num);
			this.fontMemory = intPtr;
			// Throws if the resource holds no font family.
			this.customFontFamily = privateFontCollection.Families[0];
			this.customFont = new System.Drawing.Font(this.customFontFamily, 15f, System.Drawing.FontStyle.Bold);
		}

		/// <summary>
		/// Only the weight and grams boxes get the custom family, at 25 points regular; every other
		/// control keeps its designer font.
		/// </summary>
		private void ApplyCustomFont(System.Drawing.Font font)
		{
			System.Drawing.FontStyle regular = System.Drawing.FontStyle.Regular;
			this.weightTextBox.Font = new System.Drawing.Font(this.customFontFamily, 25f, regular);
			this.gramsTextBox.Font = new System.Drawing.Font(this.customFontFamily, 25f, regular);
		}

		/// <summary>
		/// Shrinks the form to 397x267 and hides the nine advanced controls. The quantity and
		/// category controls sit at y 405 and below, so they fall outside the smaller form.
		/// </summary>
		private void ShowSimpleLayout()
		{
			System.Drawing.Size size = new System.Drawing.Size(397, 267);
			this.Size = size;
			this.addWeighingButton.Visible = false;
			this.removeWeighingButton.Visible = false;
			this.weighingsGrid.Visible = false;
			this.scaleWarningLabel.Visible = false;
			this.tareButton.Visible = false;
			this.tareTextBox.Visible = false;
			this.weighingsSumTextBox.Visible = false;
			this.sumLabel.Visible = false;
			this.sumUnitLabel.Visible = false;
		}

		/// <summary>
		/// Reverses ShowSimpleLayout, showing the same nine controls again, including the scale
		/// warning label, whatever the connection state.
		/// </summary>
		private void ShowAdvancedLayout()
		{
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			System.Drawing.Size size = new System.Drawing.Size(714, 541);
			this.Size = size;
			this.addWeighingButton.Visible = true;
			this.removeWeighingButton.Visible = true;
			this.weighingsGrid.Visible = true;
			this.scaleWarningLabel.Visible = true;
			this.tareButton.Visible = true;
			this.tareTextBox.Visible = true;
			this.weighingsSumTextBox.Visible = true;
			this.sumLabel.Visible = true;
			this.sumUnitLabel.Visible = true;
		}

		/// <summary>
		/// Uses only the first row of the lookup, so an empty result throws here. A value of 1 in
		/// the second looked-up column marks the product as weighed.
		/// </summary>
		private void LoadProduct(string weightText)
		{
			System.Data.DataTable dataTable = this.orderRepository.GetByName(this.productName);
			this.unitPrice = System.Convert.ToDouble(dataTable.Rows[0][App.Strings.StringTable.GetText27()]);
			this.UpdateTotal();
			if (System.Convert.ToInt32(dataTable.Rows[0][App.Strings.StringTable.GetText29()]) == 1)
			{
				this.advancedWeighingCheckBox.Visible = true;
				// MainForm.AdvancedWeighing is the shared mode flag. The designer layout is
				// already the advanced one, so only the simple case needs a layout change here.
				if (MainForm.AdvancedWeighing == 0)
				{
					this.ShowSimpleLayout();
				}
				else
				{
					this.advancedWeighingCheckBox.Checked = true;
				}
				this.isWeighable = true;
				// Fills the grams box from the weight the constructor already placed in
				// weightTextBox.
				this.UpdateGramsFromWeight(weightText);
				// A scale number of 0 means no scale, so no listener starts and the weight is
				// entered by hand only.
				if (this.scaleNumber != 0)
				{
					this.StartScaleListener();
				}
			}
			else
			{
				// Products that are not weighed lose the grams and tare controls, and the form
				// drops to 712x131.
				this.gramsTextBox.Visible = false;
				this.kgLabel.Visible = false;
				this.gramsLabel.Visible = false;
				this.tareButton.Visible = false;
				this.tareUnitLabel.Visible = false;
				this.tareTextBox.Visible = false;
				System.Drawing.Size size = new System.Drawing.Size(712, 131);
				this.Size = size;
			}
			// The designer adds six categories, so the first one becomes the default.
			if (this.categoryComboBox.Items.Count > 0)
			{
				this.categoryComboBox.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// A separate thread keeps the blocking Receive calls off the UI thread.
		/// </summary>
		private void StartScaleListener()
		{
			this.ListenerThread = new System.Threading.Thread(new System.Threading.ThreadStart(this.ListenToScale));
			this.ListenerThread.Start();
		}

		private void ListenToScale()
		{
			// Binds UDP port 4002, and Receive below accepts datagrams from any sender.
			this.UdpListener = new System.Net.Sockets.UdpClient(4002);
			try
			{
				System.Net.IPEndPoint remoteEP;
				byte[] bytes;
				double value;
				bool flag;
				// Each pass decodes one datagram as ASCII. If it belongs to this scale, the tare
				// is subtracted and the result is shown. Example: "2,1.25" with scaleNumber 2 and
				// tare 0.25 enabled displays 1 before GetString1661 formatting. If anything in the
				// try throws, flag stays false and the loop condition shows 0 instead. The loop
				// ends when either display update reports failure.
				do
				{
					remoteEP = new System.Net.IPEndPoint(System.Net.IPAddress.Any, 4002);
					bytes = this.UdpListener.Receive(ref remoteEP);
					string @string = System.Text.Encoding.ASCII.GetString(bytes);
					value = 0.0;
					flag = false;
					try
					{
						// A false result means the datagram came from another scale. It still
						// reaches flag = true and the connected styling below.
						if (WeighingForm.TryReadWeight(@string, this.scaleNumber, out value))
						{
							value = this.SubtractTare(value);
							if (!this.UpdateWeightText(value.ToString(App.Strings.StringTable.GetString1661(), System.Globalization.CultureInfo.InvariantCulture)))
							{
								break;
							}
						}
						flag = true;
						// Runs on the UI thread. On the first datagram handled it enables tare,
						// makes the weight box read-only and switches it to yellow on black; later
						// passes only keep scaleConnected true.
						this.Invoke(new System.Windows.Forms.MethodInvoker(delegate
						{
							if (!this.scaleConnected)
							{
								this.tareButton.Enabled = true;
								this.weightTextBox.ReadOnly = true;
								this.weightTextBox.ForeColor = System.Drawing.Color.Yellow;
								this.weightTextBox.BackColor = System.Drawing.Color.Black;
							}
							this.scaleConnected = true;
						}));
					}
					catch (System.Exception)
					{
					}
				}
				while (flag || this.UpdateWeightText(value.ToString(App.Strings.StringTable.GetText124(), System.Globalization.CultureInfo.InvariantCulture)));
				return;
			}
			catch (System.Exception)
			{
			}
		}

		/// <summary>
		/// A datagram is "weight", or "scaleNo,weight" when several scales share the port; false
		/// when it is another scale's. A malformed datagram throws FormatException.
		/// </summary>
		internal static bool TryReadWeight(string datagram, int scaleNumber, out double weight)
		{
			string[] array = datagram.Split(new char[] { ',' });
			weight = 0.0;
			if (array.Length == 1)
			{
				// A single field is the weight itself, read with the invariant culture, so "1.5"
				// gives 1.5 on any locale.
				weight = System.Convert.ToDouble(datagram, System.Globalization.CultureInfo.InvariantCulture);
			}
			else if (System.Convert.ToInt32(array[0]) == scaleNumber)
			{
				// Only the first two fields are read: "3,0.5,x" gives 0.5 for scale 3.
				weight = System.Convert.ToDouble(array[1], System.Globalization.CultureInfo.InvariantCulture);
			}
			else
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Subtracts the tare only while the tare box is enabled, that is after EnableTare, and
		/// only when its text is neither GetText32 nor GetText33.
		/// </summary>
		private double SubtractTare(double value)
		{
			if (this.tareTextBox.Enabled && this.tareTextBox.Text != App.Strings.StringTable.GetText32() && this.tareTextBox.Text != App.Strings.StringTable.GetText33())
			{
				value -= System.Convert.ToDouble(this.tareTextBox.Text);
			}
			return value;
		}

		/// <summary>
		/// On a non-UI thread, this method calls itself through Invoke, and the inner call does the
		/// work. Any exception sets ConnectionFailed and returns false, which stops the listener
		/// loop.
		/// </summary>
		private bool UpdateWeightText(string text)
		{
			bool result;
			try
			{
				if (this.InvokeRequired)
				{
					this.Invoke(new WeighingForm.UpdateTextDelegate(this.UpdateWeightText), new object[]
					{
						text
					});
				}
				else
				{
					this.weightTextBox.Text = text;
					// Rewrites the grams box, which also refreshes the total.
					this.UpdateGramsFromWeight(text);
				}
				result = true;
			}
			catch (System.Exception)
			{
				this.ConnectionFailed = true;
				result = false;
			}
			return result;
		}

		private void WeightTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			this.validator.FilterDecimalKey(sender, e, this.weightTextBox.Text);
		}

		/// <summary>
		/// Enter in the weight box confirms the dialog, since AcceptButton does not register a
		/// default button.
		/// </summary>
		private void WeightTextBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				this.Accept();
			}
		}

		/// <summary>
		/// If the weighings sum holds GetText32, the grid has no rows and the single weight box is
		/// used. Otherwise the grid sum becomes the weight, and the tare already summed by
		/// RecalculateWeighings is kept.
		/// </summary>
		private void Accept()
		{
			if (this.weighingsSumTextBox.Text == App.Strings.StringTable.GetText32())
			{
				if (this.weightTextBox.Text != App.Strings.StringTable.GetText32() && this.weightTextBox.Text != App.Strings.StringTable.GetText33())
				{
					// Products that are not weighed must have an integer weight and get a message
					// otherwise; weighed products accept decimals.
					if (!this.validator.IsInteger(this.weightTextBox.Text) && !this.isWeighable)
					{
						System.Windows.Forms.MessageBox.Show(App.Strings.StringTable.GetString1699(), App.Strings.StringTable.GetText35());
					}
					else
					{
						this.SetWeight(System.Convert.ToDouble(this.weightTextBox.Text, System.Globalization.CultureInfo.InvariantCulture));
						this.StoreQuantityAndCategory();
						if (this.tareTextBox.Text != App.Strings.StringTable.GetText32() && this.tareTextBox.Text != App.Strings.StringTable.GetText33())
						{
							this.SetTare(System.Convert.ToDouble(this.tareTextBox.Text));
						}
						// Setting OK closes the dialog when it was opened with ShowDialog.
						base.DialogResult = System.Windows.Forms.DialogResult.OK;
					}
				}
				else
				{
					// An entry of GetText32 or GetText33 only returns focus to the weight box, and
					// the dialog stays open.
					this.weightTextBox.Focus();
				}
			}
			else
			{
				this.StoreQuantityAndCategory();
				this.SetWeight(System.Convert.ToDouble(this.weighingsSumTextBox.Text, System.Globalization.CultureInfo.InvariantCulture));
				base.DialogResult = System.Windows.Forms.DialogResult.OK;
			}
		}

		/// <summary>
		/// Resets quantity to 0 and category to GetText32. It reads the boxes only for weighed
		/// products in advanced mode; "3" becomes 3.0, and non-integer text makes Convert.ToInt32
		/// throw.
		/// </summary>
		private void StoreQuantityAndCategory()
		{
			this.SetQuantity(0.0);
			this.SetCategory(App.Strings.StringTable.GetText32());
			if (this.isWeighable && MainForm.AdvancedWeighing == 1)
			{
				string text = this.quantityTextBox.Text;
				if (text != App.Strings.StringTable.GetText32() && text != App.Strings.StringTable.GetText33())
				{
					this.SetQuantity((double)System.Convert.ToInt32(text));
					this.SetCategory(this.categoryComboBox.Text);
				}
			}
		}

		private void IncrementButton_Click(object sender, System.EventArgs e)
		{
			this.IncrementWeight();
		}

		/// <summary>
		/// Adds one kilogram, so "1.25" becomes 2.25 formatted by GetText124. If the box holds
		/// GetText32 or GetText33, the text becomes GetText124 instead. The whole text is then
		/// selected.
		/// </summary>
		private void IncrementWeight()
		{
			string text = App.Strings.StringTable.GetText124();
			if (this.weightTextBox.Text != App.Strings.StringTable.GetText32() && this.weightTextBox.Text != App.Strings.StringTable.GetText33())
			{
				text = (System.Convert.ToDouble(this.weightTextBox.Text, System.Globalization.CultureInfo.InvariantCulture) + 1.0).ToString(App.Strings.StringTable.GetText124(), System.Globalization.CultureInfo.InvariantCulture);
			}
			this.weightTextBox.Text = text;
			this.UpdateGramsFromWeight(text);
			this.weightTextBox.SelectionLength = this.weightTextBox.Text.Length;
		}

		private void DecrementButton_Click(object sender, System.EventArgs e)
		{
			this.DecrementWeight();
		}

		/// <summary>
		/// Subtracts one kilogram, but any result not above zero falls back to the GetText124 text.
		/// So "1.5" gives 0.5, while "0.8" would give -0.2 and is replaced.
		/// </summary>
		private void DecrementWeight()
		{
			string text = App.Strings.StringTable.GetText124();
			if (this.weightTextBox.Text != App.Strings.StringTable.GetText32() && this.weightTextBox.Text != App.Strings.StringTable.GetText33())
			{
				double num = System.Convert.ToDouble(this.weightTextBox.Text, System.Globalization.CultureInfo.InvariantCulture) - 1.0;
				if (num > 0.0)
				{
					text = num.ToString(App.Strings.StringTable.GetText124(), System.Globalization.CultureInfo.InvariantCulture);
				}
				this.weightTextBox.SelectionLength = this.weightTextBox.Text.Length;
			}
			this.weightTextBox.Text = text;
			this.UpdateGramsFromWeight(text);
			this.weightTextBox.Focus();
		}

		/// <summary>
		/// KeyPreview is on, so this sees keys before the focused control. Ctrl+Up and Ctrl+Down
		/// step the quantity, and Down stops at 1, so "2" becomes "1" and "1" stays. Alt+Up and
		/// Alt+Down move through the categories within their bounds.
		/// </summary>
		private void WeighingForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.Control && e.KeyCode == System.Windows.Forms.Keys.Up)
			{
				string text = this.quantityTextBox.Text;
				if (text != App.Strings.StringTable.GetText32() && text != App.Strings.StringTable.GetText33())
				{
					this.quantityTextBox.Text = (System.Convert.ToDouble(text) + 1.0).ToString();
				}
				e.Handled = true;
				return;
			}
			if (e.Control && e.KeyCode == System.Windows.Forms.Keys.Down)
			{
				string text2 = this.quantityTextBox.Text;
				if (text2 != App.Strings.StringTable.GetText32() && text2 != App.Strings.StringTable.GetText33())
				{
					double num = System.Convert.ToDouble(text2);
					if (num > 1.0)
					{
						this.quantityTextBox.Text = (num - 1.0).ToString();
					}
				}
				e.Handled = true;
				return;
			}
			if (e.Alt && e.KeyCode == System.Windows.Forms.Keys.Up)
			{
				int selectedIndex = this.categoryComboBox.SelectedIndex;
				if (selectedIndex > 0)
				{
					this.categoryComboBox.SelectedIndex = selectedIndex - 1;
				}
				e.Handled = true;
				return;
			}
			if (e.Alt && e.KeyCode == System.Windows.Forms.Keys.Down)
			{
				int selectedIndex2 = this.categoryComboBox.SelectedIndex;
				if (selectedIndex2 < this.categoryComboBox.Items.Count - 1)
				{
					this.categoryComboBox.SelectedIndex = selectedIndex2 + 1;
				}
				e.Handled = true;
				return;
			}
			if (e.KeyCode == System.Windows.Forms.Keys.Escape)
			{
				// Escape disposes the form directly and does not set a DialogResult.
				base.Dispose();
				return;
			}
			// For weighed products, Up and Down are consumed even when the grid cannot move, so
			// they never reach the text boxes.
			if (e.KeyCode == System.Windows.Forms.Keys.Up && this.isWeighable)
			{
				e.Handled = true;
				if (this.weighingsGrid.Rows.Count > 1)
				{
					int rowIndex = this.weighingsGrid.CurrentCell.RowIndex;
					if (rowIndex != 0)
					{
						this.weighingsGrid.Rows[rowIndex].Selected = false;
						this.weighingsGrid.Rows[rowIndex - 1].Selected = true;
						this.weighingsGrid.CurrentCell = this.weighingsGrid.Rows[rowIndex - 1].Cells[0];
						return;
					}
				}
			}
			else if (e.KeyCode == System.Windows.Forms.Keys.Down && this.isWeighable)
			{
				e.Handled = true;
				if (this.weighingsGrid.Rows.Count > 1)
				{
					int rowIndex2 = this.weighingsGrid.CurrentCell.RowIndex;
					if (rowIndex2 < this.weighingsGrid.Rows.Count - 1)
					{
						this.weighingsGrid.Rows[rowIndex2].Selected = false;
						this.weighingsGrid.Rows[rowIndex2 + 1].Selected = true;
						this.weighingsGrid.CurrentCell = this.weighingsGrid.Rows[rowIndex2 + 1].Cells[0];
						return;
					}
				}
			}
			else
			{
				// Numpad plus and minus step the weight and F12 confirms. F2 switches the layout,
				// and T, A and Q toggle tare, add and remove weighings for weighed products.
				if (e.KeyCode == System.Windows.Forms.Keys.Add)
				{
					this.IncrementWeight();
					return;
				}
				if (e.KeyCode == System.Windows.Forms.Keys.Subtract)
				{
					this.DecrementWeight();
					return;
				}
				if (e.KeyCode == System.Windows.Forms.Keys.F12)
				{
					this.Accept();
					return;
				}
				if (e.KeyCode == System.Windows.Forms.Keys.F2)
				{
					if (!this.isWeighable)
					{
						return;
					}
					// The checkbox is flipped first because ToggleAdvancedWeighing reads its new
					// state.
					if (this.advancedWeighingCheckBox.Checked)
					{
						this.advancedWeighingCheckBox.Checked = false;
					}
					else
					{
						this.advancedWeighingCheckBox.Checked = true;
					}
					this.ToggleAdvancedWeighing();
					return;
				}
				else if (e.KeyCode == System.Windows.Forms.Keys.T && this.isWeighable)
				{
					this.ToggleTare();
					return;
				}
				else if (e.KeyCode == System.Windows.Forms.Keys.A && this.isWeighable)
				{
					this.AddWeighing();
					return;
				}
				else if (e.KeyCode == System.Windows.Forms.Keys.Q && this.isWeighable)
				{
					this.RemoveWeighing();
				}
			}
		}

		/// <summary>
		/// Loads settings through a new SettingsStore, sets pesajeAvanzado from the checkbox, swaps
		/// the layout and saves. It then mirrors the value into MainForm.AdvancedWeighing, which
		/// AddWeighing, RemoveWeighing and StoreQuantityAndCategory read.
		/// </summary>
		private void ToggleAdvancedWeighing()
		{
			this.settingsStore = new Dialogs2.SettingsStore();
			FuncGen.Json json = this.settingsStore.Settings;
			if (this.advancedWeighingCheckBox.Checked)
			{
				json.config.pesajeAvanzado = 1;
				this.ShowAdvancedLayout();
			}
			else
			{
				json.config.pesajeAvanzado = 0;
				this.ShowSimpleLayout();
			}
			this.settingsStore.SaveSettings(json);
			MainForm.AdvancedWeighing = json.config.pesajeAvanzado;
		}

		private void AcceptButton_Click(object sender, System.EventArgs e)
		{
			this.Accept();
		}

		private void WeightTextBox_TextChanged(object sender, System.EventArgs e)
		{
			// Hand edits of a weighed product recompute grams, and through them the total. Other
			// changes, such as the one GramsTextBox_TextChanged makes, update only the total, and
			// only while the grid is empty.
			if (this.weightTextBox.Focused && this.isWeighable)
			{
				this.UpdateGramsFromWeight(this.weightTextBox.Text);
			}
			else if (this.weighingsSumTextBox.Text == App.Strings.StringTable.GetText32())
			{
				this.UpdateTotal();
			}
		}

		/// <summary>
		/// Acts only while the grams box has focus. Writes from UpdateGramsFromWeight also fire
		/// this handler but are ignored, which prevents a loop. Example: "250" sets the weight to
		/// 0.25 formatted by GetText124.
		/// </summary>
		private void GramsTextBox_TextChanged(object sender, System.EventArgs e)
		{
			if (this.gramsTextBox.Focused)
			{
				if (this.gramsTextBox.Text != App.Strings.StringTable.GetText32() && this.gramsTextBox.Text != App.Strings.StringTable.GetText33())
				{
					this.weightTextBox.Text = (System.Convert.ToDouble(this.gramsTextBox.Text, System.Globalization.CultureInfo.InvariantCulture) / 1000.0).ToString(App.Strings.StringTable.GetText124(), System.Globalization.CultureInfo.InvariantCulture);
					return;
				}
				this.weightTextBox.Text = App.Strings.StringTable.GetText32();
			}
		}

		/// <summary>
		/// Example: weight 1.5 at unit price 4 gives 6, formatted by GetText124. When the grid has
		/// rows, the sum is multiplied instead.
		/// </summary>
		private void UpdateTotal()
		{
			if (this.weighingsSumTextBox.Text == App.Strings.StringTable.GetText32())
			{
				if (this.weightTextBox.Text != App.Strings.StringTable.GetText32() && this.weightTextBox.Text != App.Strings.StringTable.GetText33())
				{
					double value = System.Convert.ToDouble(this.weightTextBox.Text, System.Globalization.CultureInfo.InvariantCulture);
					this.totalTextBox.Text = (value * this.unitPrice).ToString(App.Strings.StringTable.GetText124(), System.Globalization.CultureInfo.InvariantCulture);
					return;
				}
				this.totalTextBox.Text = App.Strings.StringTable.GetText32();
				return;
			}
			else
			{
				this.totalTextBox.Text = (System.Convert.ToDouble(this.weighingsSumTextBox.Text, System.Globalization.CultureInfo.InvariantCulture) * this.unitPrice).ToString(App.Strings.StringTable.GetText124(), System.Globalization.CultureInfo.InvariantCulture);
			}
		}

		/// <summary>
		/// Below one kilogram the grams box shows the weight times 1000, so 0.35 gives 350 before
		/// GetText165 formatting. At one kilogram or more, or for GetText32 or GetText33 entries,
		/// it shows GetText32. It always finishes with UpdateTotal.
		/// </summary>
		private void UpdateGramsFromWeight(string weightText)
		{
			if (this.weightTextBox.Text != App.Strings.StringTable.GetText32() && this.weightTextBox.Text != App.Strings.StringTable.GetText33())
			{
				double num = System.Convert.ToDouble(this.weightTextBox.Text, System.Globalization.CultureInfo.InvariantCulture);
				if (num < 1.0)
				{
					this.gramsTextBox.Text = (num * 1000.0).ToString(App.Strings.StringTable.GetText165(), System.Globalization.CultureInfo.InvariantCulture);
				}
				else
				{
					this.gramsTextBox.Text = App.Strings.StringTable.GetText32();
				}
			}
			else
			{
				this.gramsTextBox.Text = App.Strings.StringTable.GetText32();
			}
			this.UpdateTotal();
		}

		private void GramsTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			this.validator.FilterIntegerKey(sender, e, this.gramsTextBox.Text);
		}

		private void GramsTextBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				this.Accept();
			}
		}

		private void TareButton_Click(object sender, System.EventArgs e)
		{
			this.ToggleTare();
		}

		/// <summary>
		/// Until a datagram has arrived there is no scale reading to tare, so only the warning
		/// appears.
		/// </summary>
		private void ToggleTare()
		{
			if (!this.scaleConnected)
			{
				this.scaleWarningLabel.Visible = true;
				return;
			}
			if (this.tareTextBox.Enabled)
			{
				this.DisableTare();
				return;
			}
			this.EnableTare();
		}

		/// <summary>
		/// Stores the currently shown weight as the tare. SubtractTare then removes it from later
		/// readings: a 0.3 container followed by a 1.3 reading displays 1.
		/// </summary>
		private void EnableTare()
		{
			this.tareTextBox.Text = this.weightTextBox.Text;
			this.tareTextBox.Enabled = true;
			this.tareButton.Text = App.Strings.StringTable.GetString1700();
			this.tareUnitLabel.Visible = true;
		}

		/// <summary>
		/// Disabling the box is what makes SubtractTare skip it.
		/// </summary>
		private void DisableTare()
		{
			this.tareTextBox.Text = App.Strings.StringTable.GetText124();
			this.tareTextBox.Enabled = false;
			this.tareButton.Text = App.Strings.StringTable.GetString1701();
			this.tareUnitLabel.Visible = false;
		}

		private void TareTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			this.validator.FilterDecimalKey(sender, e, this.tareTextBox.Text);
		}

		private void AddWeighingButton_Click(object sender, System.EventArgs e)
		{
			this.AddWeighing();
		}

		/// <summary>
		/// Rebuilds the totals from the grid: tare from column 0, weights from column 1, and
		/// quantity from the row count. Rows (0.2, 1) and (0.2, 1.5) give sum 2.5, tare 0.4 and
		/// quantity "2". An empty grid sets the sum to GetText32, which Accept and UpdateTotal read
		/// as no grid.
		/// </summary>
		private void RecalculateWeighings()
		{
			this.SetTare(0.0);
			if (this.weighingsGrid.Rows.Count > 0)
			{
				double num = 0.0;
				foreach (System.Windows.Forms.DataGridViewRow dataGridViewRow in this.weighingsGrid.Rows)
				{
					num += System.Convert.ToDouble(dataGridViewRow.Cells[1].Value, System.Globalization.CultureInfo.InvariantCulture);
					this.SetTare(this.GetTare() + System.Convert.ToDouble(dataGridViewRow.Cells[0].Value, System.Globalization.CultureInfo.InvariantCulture));
				}
				this.weighingsSumTextBox.Text = num.ToString(App.Strings.StringTable.GetText124(), System.Globalization.CultureInfo.InvariantCulture);
				this.quantityTextBox.Text = this.weighingsGrid.Rows.Count.ToString();
			}
			else
			{
				this.weighingsSumTextBox.Text = App.Strings.StringTable.GetText32();
			}
			this.UpdateTotal();
		}

		/// <summary>
		/// Works only for weighed products in advanced mode. The shown weight, already net of any
		/// scale tare, is stored together with the enabled tare value. Weights of zero or less are
		/// not added.
		/// </summary>
		private void AddWeighing()
		{
			if (!this.isWeighable || MainForm.AdvancedWeighing == 0)
			{
				return;
			}
			string @string = App.Strings.StringTable.GetText32();
			@string = this.weightTextBox.Text;
			if (@string == App.Strings.StringTable.GetText33() || @string == App.Strings.StringTable.GetText32())
			{
				this.weightTextBox.Focus();
				return;
			}
			double num = System.Convert.ToDouble(@string, System.Globalization.CultureInfo.InvariantCulture);
			if (num > 0.0)
			{
				double num2 = 0.0;
				if (this.tareTextBox.Enabled)
				{
					string text = this.tareTextBox.Text;
					if (text != App.Strings.StringTable.GetText32() && text != App.Strings.StringTable.GetText33())
					{
						num2 = System.Convert.ToDouble(text);
					}
				}
				this.weighingsGrid.Rows.Add(new object[]
				{
					num2.ToString(App.Strings.StringTable.GetText124(), System.Globalization.CultureInfo.InvariantCulture),
					num.ToString(App.Strings.StringTable.GetText124(), System.Globalization.CultureInfo.InvariantCulture)
				});
				this.RecalculateWeighings();
			}
			this.weightTextBox.Focus();
		}

		private void RemoveWeighingButton_Click(object sender, System.EventArgs e)
		{
			this.RemoveWeighing();
		}

		/// <summary>
		/// Removes the grid's current row, then recomputes sum, tare and quantity.
		/// </summary>
		private void RemoveWeighing()
		{
			if (!this.isWeighable || MainForm.AdvancedWeighing == 0)
			{
				return;
			}
			if (this.weighingsGrid.Rows.Count > 0)
			{
				this.weighingsGrid.Rows.RemoveAt(this.weighingsGrid.CurrentRow.Index);
				this.RecalculateWeighings();
			}
			this.weightTextBox.Focus();
		}

		private void QuantityTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			this.validator.FilterIntegerKey(sender, e, this.quantityTextBox.Text);
		}

		private void AdvancedWeighingCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Frees the font buffer after base disposal; zeroing the field keeps a repeated Dispose
		/// from freeing it twice.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
			if (this.fontMemory != System.IntPtr.Zero)
			{
				System.Runtime.InteropServices.Marshal.FreeCoTaskMem(this.fontMemory);
				this.fontMemory = System.IntPtr.Zero;
			}
		}

		/// <summary>
		/// Designer layout. KeyPreview sends keys to WeighingForm_KeyDown first, and the grid only
		/// changes through code. The tare box and button start disabled. The mode checkbox stays
		/// disabled and hidden until LoadProduct shows it, so only F2 changes the mode.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(Dialogs.WeighingForm));
			this.weightTextBox = new System.Windows.Forms.TextBox();
			this.kgLabel = new System.Windows.Forms.Label();
			this.gramsLabel = new System.Windows.Forms.Label();
			this.gramsTextBox = new System.Windows.Forms.TextBox();
			this.totalTextBox = new System.Windows.Forms.TextBox();
			this.totalLabel = new System.Windows.Forms.Label();
			this.tareButton = new System.Windows.Forms.Button();
			this.tareTextBox = new System.Windows.Forms.TextBox();
			this.tareUnitLabel = new System.Windows.Forms.Label();
			this.weighingsGrid = new System.Windows.Forms.DataGridView();
			this.tareColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.weightColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.addWeighingButton = new System.Windows.Forms.Button();
			this.weighingsSumTextBox = new System.Windows.Forms.TextBox();
			this.sumUnitLabel = new System.Windows.Forms.Label();
			this.removeWeighingButton = new System.Windows.Forms.Button();
			this.quantityTextBox = new System.Windows.Forms.TextBox();
			this.hiddenLabel = new System.Windows.Forms.Label();
			this.categoryComboBox = new System.Windows.Forms.ComboBox();
			this.sumLabel = new System.Windows.Forms.Label();
			this.quantityCaptionLabel = new System.Windows.Forms.Label();
			this.quantityHintLabel2 = new System.Windows.Forms.Label();
			this.quantityHintLabel1 = new System.Windows.Forms.Label();
			this.DecrementButton = new System.Windows.Forms.Button();
			this.IncrementButton = new System.Windows.Forms.Button();
			this.AcceptButton = new System.Windows.Forms.Button();
			this.quantityHintLabel3 = new System.Windows.Forms.Label();
			this.categoryHintLabel3 = new System.Windows.Forms.Label();
			this.categoryHintLabel2 = new System.Windows.Forms.Label();
			this.categoryHintLabel1 = new System.Windows.Forms.Label();
			this.categoryCaptionLabel = new System.Windows.Forms.Label();
			this.scaleWarningLabel = new System.Windows.Forms.Label();
			this.advancedWeighingCheckBox = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)this.weighingsGrid).BeginInit();
			base.SuspendLayout();
			this.weightTextBox.BackColor = System.Drawing.Color.White;
			this.weightTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.weightTextBox.Font = new System.Drawing.Font(App.Strings.StringTable.GetText7(), 36f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.weightTextBox.ForeColor = System.Drawing.Color.Black;
			this.weightTextBox.Location = new System.Drawing.Point(44, 23);
			this.weightTextBox.Name = App.Strings.StringTable.GetString802();
			this.weightTextBox.Size = new System.Drawing.Size(176, 62);
			this.weightTextBox.TabIndex = 0;
			this.weightTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.weightTextBox.TextChanged += new System.EventHandler(this.WeightTextBox_TextChanged);
			this.weightTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WeightTextBox_KeyDown);
			this.weightTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.WeightTextBox_KeyPress);
			this.kgLabel.AutoSize = true;
			this.kgLabel.Font = new System.Drawing.Font(App.Strings.StringTable.GetText7(), 21.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.kgLabel.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.kgLabel.Location = new System.Drawing.Point(216, 31);
			this.kgLabel.Name = App.Strings.StringTable.GetText14();
			this.kgLabel.Size = new System.Drawing.Size(46, 33);
			this.kgLabel.TabIndex = 228;
			this.kgLabel.Text = App.Strings.StringTable.GetString1702();
			this.gramsLabel.AutoSize = true;
			this.gramsLabel.Font = new System.Drawing.Font(App.Strings.StringTable.GetText7(), 21.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.gramsLabel.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.gramsLabel.Location = new System.Drawing.Point(215, 97);
			this.gramsLabel.Name = App.Strings.StringTable.GetText66();
			this.gramsLabel.Size = new System.Drawing.Size(41, 33);
			this.gramsLabel.TabIndex = 230;
			this.gramsLabel.Text = App.Strings.StringTable.GetString1703();
			this.gramsTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.gramsTextBox.Font = new System.Drawing.Font(App.Strings.StringTable.GetText7(), 36f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.gramsTextBox.Location = new System.Drawing.Point(44, 87);
			this.gramsTextBox.Name = App.Strings.StringTable.GetString1704();
			this.gramsTextBox.Size = new System.Drawing.Size(176, 62);
			this.gramsTextBox.TabIndex = 1;
			this.gramsTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.gramsTextBox.TextChanged += new System.EventHandler(this.GramsTextBox_TextChanged);
			this.gramsTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GramsTextBox_KeyDown);
			this.gramsTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GramsTextBox_KeyPress);
			this.totalTextBox.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.totalTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.totalTextBox.Font = new System.Drawing.Font(App.Strings.StringTable.GetText7(), 24f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.totalTextBox.Location = new System.Drawing.Point(358, 422);
			this.totalTextBox.Name = App.Strings.StringTable.GetString1705();
			this.totalTextBox.ReadOnly = true;
			this.totalTextBox.Size = new System.Drawing.Size(182, 44);
			this.totalTextBox.TabIndex = 231;
			this.totalTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.totalLabel.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.totalLabel.AutoSize = true;
			this.totalLabel.Font = new System.Drawing.Font(App.Strings.StringTable.GetText7(), 21.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.totalLabel.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.totalLabel.Location = new System.Drawing.Point(333, 427);
			this.totalLabel.Name = App.Strings.StringTable.GetText69();
			this.totalLabel.Size = new System.Drawing.Size(31, 33);
			this.totalLabel.TabIndex = 232;
			this.totalLabel.Text = App.Strings.StringTable.GetText127();
			this.tareButton.Enabled = false;
			this.tareButton.Font = new System.Drawing.Font(App.Strings.StringTable.GetText7(), 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.tareButton.Location = new System.Drawing.Point(328, 24);
			this.tareButton.Name = App.Strings.StringTable.GetString1706();
			this.tareButton.Size = new System.Drawing.Size(135, 45);
			this.tareButton.TabIndex = 243;
			this.tareButton.Text = App.Strings.StringTable.GetString1707();
			this.tareButton.UseVisualStyleBackColor = true;
			this.tareButton.Click += new System.EventHandler(this.TareButton_Click);
			this.tareTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tareTextBox.Enabled = false;
			this.tareTextBox.Font = new System.Drawing.Font(App.Strings.StringTable.GetText7(), 21.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.tareTextBox.Location = new System.Drawing.Point(464, 26);
			this.tareTextBox.Name = App.Strings.StringTable.GetString1708();
			this.tareTextBox.Size = new System.Drawing.Size(152, 40);
			this.tareTextBox.TabIndex = 242;
			this.tareTextBox.Text = App.Strings.StringTable.GetText124();
			this.tareTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tareTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TareTextBox_KeyPress);
			this.tareUnitLabel.AutoSize = true;
			this.tareUnitLabel.Font = new System.Drawing.Font(App.Strings.StringTable.GetText7(), 21.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.tareUnitLabel.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.tareUnitLabel.Location = new System.Drawing.Point(613, 29);
			this.tareUnitLabel.Name = App.Strings.StringTable.GetString1709();
			this.tareUnitLabel.Size = new System.Drawing.Size(46, 33);
			this.tareUnitLabel.TabIndex = 244;
			this.tareUnitLabel.Text = App.Strings.StringTable.GetString1702();
			this.tareUnitLabel.Visible = false;
			this.weighingsGrid.AllowUserToAddRows = false;
			this.weighingsGrid.AllowUserToDeleteRows = false;
			this.weighingsGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.weighingsGrid.BackgroundColor = System.Drawing.Color.White;
			dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle.Font = new System.Drawing.Font(App.Strings.StringTable.GetText7(), 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.weighingsGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
			this.weighingsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.weighingsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]
			{
				this.tareColumn,
				this.weightColumn
			});
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font(App.Strings.StringTable.GetText7(), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Yellow;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.weighingsGrid.DefaultCellStyle = dataGridViewCellStyle2;
			this.weighingsGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.weighingsGrid.Location = new System.Drawing.Point(250, 162);
			this.weighingsGrid.Name = App.Strings.StringTable.GetText8();
			this.weighingsGrid.RowHeadersVisible = false;
			this.weighingsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.weighingsGrid.Size = new System.Drawing.Size(291, 202);
			this.weighingsGrid.TabIndex = 245;
			this.tareColumn.FillWeight = 50f;
			this.tareColumn.HeaderText = App.Strings.StringTable.GetString1710();
			this.tareColumn.Name = App.Strings.StringTable.GetString1711();
			this.weightColumn.HeaderText = App.Strings.StringTable.GetString1712();
			this.weightColumn.Name = App.Strings.StringTable.GetString1713();
			this.weightColumn.ReadOnly = true;
			this.addWeighingButton.Font = new System.Drawing.Font(App.Strings.StringTable.GetText7(), 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.addWeighingButton.Location = new System.Drawing.Point(116, 162);
			this.addWeighingButton.Name = App.Strings.StringTable.GetString1714();
			this.addWeighingButton.Size = new System.Drawing.Size(128, 59);
			this.addWeighingButton.TabIndex = 246;
			this.addWeighingButton.Text = App.Strings.StringTable.GetString1715();
			this.addWeighingButton.UseVisualStyleBackColor = true;
			this.addWeighingButton.Click += new System.EventHandler(this.AddWeighingButton_Click);
			this.weighingsSumTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.weighingsSumTextBox.Font = new System.Drawing.Font(App.Strings.StringTable.GetText7(), 24f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.weighingsSumTextBox.Location = new System.Drawing.Point(347, 366);
			this.weighingsSumTextBox.Name = App.Strings.StringTable.GetString1716();
			this.weighingsSumTextBox.ReadOnly = true;
			this.weighingsSumTextBox.Size = new System.Drawing.Size(194, 44);
			this.weighingsSumTextBox.TabIndex = 247;
			this.weighingsSumTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sumUnitLabel.AutoSize = true;
			this.sumUnitLabel.Font = new System.Drawing.Font(App.Strings.StringTable.GetText7(), 21.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.sumUnitLabel.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.sumUnitLabel.Location = new System.Drawing.Point(536, 372);
			this.sumUnitLabel.Name = App.Strings.StringTable.GetText87();
			this.sumUnitLabel.Size = new System.Drawing.Size(46, 33);
			this.sumUnitLabel.TabIndex = 249;
			this.sumUnitLabel.Text = App.Strings.StringTable.GetString1702();
			this.removeWeighingButton.Font = new System.Drawing.Font(App.Strings.StringTable.GetText7(), 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.removeWeighingButton.Location = new System.Drawing.Point(114, 227);
			this.removeWeighingButton.Name = App.Strings.StringTable.GetText208();
			this.removeWeighingButton.Size = new System.Drawing.Size(130, 59);
			this.removeWeighingButton.TabIndex = 250;
			this.removeWeighingButton.Text = App.Strings.StringTable.GetString1717();
			this.removeWeighingButton.UseVisualStyleBackColor = true;
			this.removeWeighingButton.Click += new System.EventHandler(this.RemoveWeighingButton_Click);
			this.quantityTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.quantityTextBox.Font = new System.Drawing.Font(App.Strings.StringTable.GetText7(), 21.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.quantityTextBox.Location = new System.Drawing.Point(23, 425);
			this.quantityTextBox.Name = App.Strings.StringTable.GetString1718();
			this.quantityTextBox.Size = new System.Drawing.Size(104, 40);
			this.quantityTextBox.TabIndex = 251;
			this.quantityTextBox.Text = App.Strings.StringTable.GetText172();
			this.quantityTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.quantityTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.QuantityTextBox_KeyPress);
			this.hiddenLabel.AutoSize = true;
			this.hiddenLabel.Font = new System.Drawing.Font(App.Strings.StringTable.GetText7(), 21.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.hiddenLabel.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.hiddenLabel.Location = new System.Drawing.Point(172, 428);
			this.hiddenLabel.Name = App.Strings.StringTable.GetText86();
			this.hiddenLabel.Size = new System.Drawing.Size(0, 33);
			this.hiddenLabel.TabIndex = 252;
			this.hiddenLabel.Visible = false;
			this.categoryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.categoryComboBox.Font = new System.Drawing.Font(App.Strings.StringTable.GetText7(), 18f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.categoryComboBox.FormattingEnabled = true;
			this.categoryComboBox.ItemHeight = 29;
			this.categoryComboBox.Items.AddRange(new object[]
			{
				App.Strings.StringTable.GetString1719(),
				App.Strings.StringTable.GetString1720(),
				App.Strings.StringTable.GetString1721(),
				App.Strings.StringTable.GetString1722(),
				App.Strings.StringTable.GetString1723(),
				App.Strings.StringTable.GetString1724()
			});
			this.categoryComboBox.Location = new System.Drawing.Point(129, 426);
			this.categoryComboBox.MaxLength = 5;
			this.categoryComboBox.Name = App.Strings.StringTable.GetString1725();
			this.categoryComboBox.Size = new System.Drawing.Size(116, 37);
			this.categoryComboBox.TabIndex = 253;
			this.sumLabel.AutoSize = true;
			this.sumLabel.Font = new System.Drawing.Font(App.Strings.StringTable.GetText7(), 18f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.sumLabel.Location = new System.Drawing.Point(285, 373);
			this.sumLabel.Name = App.Strings.StringTable.GetText72();
			this.sumLabel.Size = new System.Drawing.Size(65, 29);
			this.sumLabel.TabIndex = 254;
			this.sumLabel.Text = App.Strings.StringTable.GetString1726();
			this.quantityCaptionLabel.AutoSize = true;
			this.quantityCaptionLabel.Font = new System.Drawing.Font(App.Strings.StringTable.GetText7(), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.quantityCaptionLabel.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.quantityCaptionLabel.Location = new System.Drawing.Point(26, 405);
			this.quantityCaptionLabel.Name = App.Strings.StringTable.GetText74();
			this.quantityCaptionLabel.Size = new System.Drawing.Size(50, 20);
			this.quantityCaptionLabel.TabIndex = 255;
			this.quantityCaptionLabel.Text = App.Strings.StringTable.GetString1727();
			this.quantityHintLabel2.AutoSize = true;
			this.quantityHintLabel2.Font = new System.Drawing.Font(App.Strings.StringTable.GetText7(), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.quantityHintLabel2.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.quantityHintLabel2.ImageKey = App.Strings.StringTable.GetString1728();
			this.quantityHintLabel2.Location = new System.Drawing.Point(87, 407);
			this.quantityHintLabel2.Name = App.Strings.StringTable.GetText317();
			this.quantityHintLabel2.Size = new System.Drawing.Size(10, 15);
			this.quantityHintLabel2.TabIndex = 257;
			this.quantityHintLabel2.Text = App.Strings.StringTable.GetString1394();
			this.quantityHintLabel1.AutoSize = true;
			this.quantityHintLabel1.Font = new System.Drawing.Font(App.Strings.StringTable.GetText7(), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.quantityHintLabel1.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.quantityHintLabel1.Image = Dialogs2.ImageResources.ResourceImage035();
			this.quantityHintLabel1.Location = new System.Drawing.Point(74, 407);
			this.quantityHintLabel1.Name = App.Strings.StringTable.GetString453();
			this.quantityHintLabel1.Size = new System.Drawing.Size(10, 15);
			this.quantityHintLabel1.TabIndex = 256;
			this.quantityHintLabel1.Text = App.Strings.StringTable.GetString1394();
			this.DecrementButton.BackColor = System.Drawing.Color.White;
			this.DecrementButton.BackgroundImage = Dialogs2.ImageResources.ResourceImage130();
			this.DecrementButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.DecrementButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.DecrementButton.Font = new System.Drawing.Font(App.Strings.StringTable.GetText7(), 15.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.DecrementButton.ForeColor = System.Drawing.Color.SteelBlue;
			this.DecrementButton.Location = new System.Drawing.Point(21, 49);
			this.DecrementButton.Name = App.Strings.StringTable.GetText202();
			this.DecrementButton.Size = new System.Drawing.Size(22, 23);
			this.DecrementButton.TabIndex = 4;
			this.DecrementButton.UseVisualStyleBackColor = false;
			this.DecrementButton.Click += new System.EventHandler(this.DecrementButton_Click);
			this.IncrementButton.BackColor = System.Drawing.Color.White;
			this.IncrementButton.BackgroundImage = Dialogs2.ImageResources.ResourceImage154();
			this.IncrementButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.IncrementButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.IncrementButton.Font = new System.Drawing.Font(App.Strings.StringTable.GetText7(), 15.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.IncrementButton.ForeColor = System.Drawing.Color.SteelBlue;
			this.IncrementButton.Location = new System.Drawing.Point(21, 26);
			this.IncrementButton.Name = App.Strings.StringTable.GetString1729();
			this.IncrementButton.Size = new System.Drawing.Size(22, 23);
			this.IncrementButton.TabIndex = 3;
			this.IncrementButton.UseVisualStyleBackColor = false;
			this.IncrementButton.Click += new System.EventHandler(this.IncrementButton_Click);
			this.AcceptButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.AcceptButton.Font = new System.Drawing.Font(App.Strings.StringTable.GetText7(), 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.AcceptButton.ForeColor = System.Drawing.Color.DimGray;
			this.AcceptButton.Image = (System.Drawing.Image)componentResourceManager.GetObject(App.Strings.StringTable.GetString1730());
			this.AcceptButton.Location = new System.Drawing.Point(540, 422);
			this.AcceptButton.Name = App.Strings.StringTable.GetText329();
			this.AcceptButton.Size = new System.Drawing.Size(135, 44);
			this.AcceptButton.TabIndex = 2;
			this.AcceptButton.Text = App.Strings.StringTable.GetString1525();
			this.AcceptButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.AcceptButton.UseVisualStyleBackColor = true;
			this.AcceptButton.Click += new System.EventHandler(this.AcceptButton_Click);
			this.quantityHintLabel3.AutoSize = true;
			this.quantityHintLabel3.Font = new System.Drawing.Font(App.Strings.StringTable.GetText7(), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.quantityHintLabel3.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.quantityHintLabel3.Image = Dialogs2.ImageResources.ResourceImage034();
			this.quantityHintLabel3.Location = new System.Drawing.Point(86, 407);
			this.quantityHintLabel3.Name = App.Strings.StringTable.GetText314();
			this.quantityHintLabel3.Size = new System.Drawing.Size(10, 15);
			this.quantityHintLabel3.TabIndex = 258;
			this.quantityHintLabel3.Text = App.Strings.StringTable.GetString1394();
			this.categoryHintLabel3.AutoSize = true;
			this.categoryHintLabel3.Font = new System.Drawing.Font(App.Strings.StringTable.GetText7(), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.categoryHintLabel3.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.categoryHintLabel3.Image = Dialogs2.ImageResources.ResourceImage034();
			this.categoryHintLabel3.Location = new System.Drawing.Point(209, 407);
			this.categoryHintLabel3.Name = App.Strings.StringTable.GetText61();
			this.categoryHintLabel3.Size = new System.Drawing.Size(10, 15);
			this.categoryHintLabel3.TabIndex = 262;
			this.categoryHintLabel3.Text = App.Strings.StringTable.GetString1394();
			this.categoryHintLabel2.AutoSize = true;
			this.categoryHintLabel2.Font = new System.Drawing.Font(App.Strings.StringTable.GetText7(), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.categoryHintLabel2.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.categoryHintLabel2.ImageKey = App.Strings.StringTable.GetString1728();
			this.categoryHintLabel2.Location = new System.Drawing.Point(210, 407);
			this.categoryHintLabel2.Name = App.Strings.StringTable.GetText311();
			this.categoryHintLabel2.Size = new System.Drawing.Size(10, 15);
			this.categoryHintLabel2.TabIndex = 261;
			this.categoryHintLabel2.Text = App.Strings.StringTable.GetString1394();
			this.categoryHintLabel1.AutoSize = true;
			this.categoryHintLabel1.Font = new System.Drawing.Font(App.Strings.StringTable.GetText7(), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.categoryHintLabel1.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.categoryHintLabel1.Image = Dialogs2.ImageResources.ResourceImage035();
			this.categoryHintLabel1.Location = new System.Drawing.Point(197, 407);
			this.categoryHintLabel1.Name = App.Strings.StringTable.GetText308();
			this.categoryHintLabel1.Size = new System.Drawing.Size(10, 15);
			this.categoryHintLabel1.TabIndex = 260;
			this.categoryHintLabel1.Text = App.Strings.StringTable.GetString1394();
			this.categoryCaptionLabel.AutoSize = true;
			this.categoryCaptionLabel.Font = new System.Drawing.Font(App.Strings.StringTable.GetText7(), 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.categoryCaptionLabel.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.categoryCaptionLabel.Location = new System.Drawing.Point(149, 405);
			this.categoryCaptionLabel.Name = App.Strings.StringTable.GetText303();
			this.categoryCaptionLabel.Size = new System.Drawing.Size(45, 20);
			this.categoryCaptionLabel.TabIndex = 259;
			this.categoryCaptionLabel.Text = App.Strings.StringTable.GetString1731();
			this.scaleWarningLabel.AutoSize = true;
			this.scaleWarningLabel.Font = new System.Drawing.Font(App.Strings.StringTable.GetText7(), 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.scaleWarningLabel.ForeColor = System.Drawing.Color.Red;
			this.scaleWarningLabel.Location = new System.Drawing.Point(325, 5);
			this.scaleWarningLabel.Name = App.Strings.StringTable.GetString1732();
			this.scaleWarningLabel.Size = new System.Drawing.Size(353, 18);
			this.scaleWarningLabel.TabIndex = 263;
			this.scaleWarningLabel.Text = App.Strings.StringTable.GetString1733();
			this.scaleWarningLabel.Visible = false;
			this.advancedWeighingCheckBox.AutoSize = true;
			this.advancedWeighingCheckBox.Enabled = false;
			this.advancedWeighingCheckBox.Font = new System.Drawing.Font(App.Strings.StringTable.GetText7(), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.advancedWeighingCheckBox.Location = new System.Drawing.Point(2, -1);
			this.advancedWeighingCheckBox.Name = App.Strings.StringTable.GetString1734();
			this.advancedWeighingCheckBox.Size = new System.Drawing.Size(244, 20);
			this.advancedWeighingCheckBox.TabIndex = 264;
			this.advancedWeighingCheckBox.Text = App.Strings.StringTable.GetString1735();
			this.advancedWeighingCheckBox.UseVisualStyleBackColor = true;
			this.advancedWeighingCheckBox.Visible = false;
			this.advancedWeighingCheckBox.CheckedChanged += new System.EventHandler(this.AdvancedWeighingCheckBox_CheckedChanged);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			base.ClientSize = new System.Drawing.Size(696, 490);
			base.Controls.Add(this.advancedWeighingCheckBox);
			base.Controls.Add(this.scaleWarningLabel);
			base.Controls.Add(this.categoryHintLabel3);
			base.Controls.Add(this.categoryHintLabel2);
			base.Controls.Add(this.categoryHintLabel1);
			base.Controls.Add(this.categoryCaptionLabel);
			base.Controls.Add(this.quantityHintLabel3);
			base.Controls.Add(this.quantityHintLabel2);
			base.Controls.Add(this.quantityHintLabel1);
			base.Controls.Add(this.quantityCaptionLabel);
			base.Controls.Add(this.categoryComboBox);
			base.Controls.Add(this.quantityTextBox);
			base.Controls.Add(this.removeWeighingButton);
			base.Controls.Add(this.weighingsSumTextBox);
			base.Controls.Add(this.addWeighingButton);
			base.Controls.Add(this.tareButton);
			base.Controls.Add(this.tareTextBox);
			base.Controls.Add(this.tareUnitLabel);
			base.Controls.Add(this.totalTextBox);
			base.Controls.Add(this.totalLabel);
			base.Controls.Add(this.gramsTextBox);
			base.Controls.Add(this.DecrementButton);
			base.Controls.Add(this.IncrementButton);
			base.Controls.Add(this.AcceptButton);
			base.Controls.Add(this.weightTextBox);
			base.Controls.Add(this.kgLabel);
			base.Controls.Add(this.gramsLabel);
			base.Controls.Add(this.sumUnitLabel);
			base.Controls.Add(this.weighingsGrid);
			base.Controls.Add(this.hiddenLabel);
			base.Controls.Add(this.sumLabel);
			base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject(App.Strings.StringTable.GetText23());
			base.KeyPreview = true;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = App.Strings.StringTable.GetString1736();
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = App.Strings.StringTable.GetText209();
			base.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WeighingForm_KeyDown);
			((System.ComponentModel.ISupportInitialize)this.weighingsGrid).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
