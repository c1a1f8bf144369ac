namespace Dialogs2
{
    using System;
    using System.Drawing;
    using System.Globalization;
    using System.Net.Sockets;
    using System.Windows.Forms;
    using App.Data;
    using App.Strings;
    using Dialogs;

    public partial class WeighingForm : Form
    {
        private bool isPesajeAvanzado = true;
        private NumericValidator objValidacion = new NumericValidator();
        private SettingsStore objPesajeAvanzado;
        private EmbeddedFont objFonts = new EmbeddedFont();
        private UdpTextReceiver objSerialP = new UdpTextReceiver();

        /// <summary>
        /// Row of the calling ticket that this weighing belongs to. A value of -1 means no scale is
        /// attached, and the UDP listener is not started.
        /// </summary>
        private int ticketRowIndex; // Indice de la linea del ticket
        private double precio_base; // Precio por unidad

        // Propiedades
        double _pesoBruto = 0;
        double _pesoEmpaque = 0;
        double _pesoNeto = 0;
        string _unidadMedida;
        public UdpClient scaleClient; // Puerto que controla la comunicación con la balanza

        /// <summary>
        /// Holds the weight from textBox_peso or, when weighings were grouped, the sum of the
        /// grid's third column. aceptarPeso sets it before returning OK.
        /// </summary>
        public double FirstWeight
        {
            get { return _pesoBruto; }
            set { _pesoBruto = value; }
        }

        /// <summary>
        /// Holds the package count from textBox_pesoEmpaque or, when weighings were grouped, the
        /// sum of the grid's first column. It is 0 when the package box is hidden or empty.
        /// </summary>
        public double PieceCount
        {
            get { return _pesoEmpaque; }
            set { _pesoEmpaque = value; }
        }

        /// <summary>
        /// Holds the tare from textBox_tara, or 0 when the tare box is empty. When weighings were
        /// grouped, it holds the sum of the grid's second column.
        /// </summary>
        public double SecondWeight
        {
            get { return _pesoNeto; }
            set { _pesoNeto = value; }
        }

        /// <summary>
        /// Holds the unit chosen in comboBox_unidadMedida. aceptarPeso sets it only when a package
        /// count was read or the grid was used.
        /// </summary>
        public string ProductName
        {
            get { return _unidadMedida; }
            set { _unidadMedida = value; }
        }

        //Constructor del formulario
        public WeighingForm(string unidadMedida, int posicion, double precio, string unidad, double cantidadEmpaque, double tara, bool preview = false)
        {
            // Asignando el indice de la linea del ticket
            ticketRowIndex = posicion;

            // Asignamos el precio
            precio_base = precio;

            // inicializando componentes del formulario
            InitializeComponent();

            // Valor por defecto para el peso
            textBox_peso.Text = FirstWeight.ToString();

            if (cantidadEmpaque > 0)
            {
                textBox_pesoEmpaque.Text = Math.Truncate(cantidadEmpaque).ToString();
            }

            if (tara > 0)
            {
                textBox_tara.Text = tara.ToString(Configuracion.formatoPrecio, CultureInfo.InvariantCulture);
            }

            // Asignando el precio por unidad
            textBox_precioUnidad.Text = precio_base.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture);
            // This must run after InitializeComponent and after precio_base is set, because it
            // reads both.
            RecalculateAmount();

            //En este If nos aseguramos de seleccionar la unidad de medida que corresponde a lo vendido, sino existe esa unidad, el combobox queda en blanco y se selecciona una nueva
            if (comboBox_unidadMedida.Items.Count > 0 && unidad == StringTable.GetText32())
            {
                comboBox_unidadMedida.SelectedIndex = 0;
            }
            else
            {
                comboBox_unidadMedida.Text = unidad;
            }

            //Configuración del modo avanzado
            if (preview == false)
            {
                // AdvancedWeighing holds the saved weighing mode, and modoAvanzado writes it. A value
                // of 1 means advanced mode.
                if (MainForm.AdvancedWeighing == 1) //Modo de pesaje avanzado esta activo en las configuraciones
                {
                    // The checkbox starts unchecked, so this raises CheckedChanged. That runs
                    // modoAvanzado, which saves mode 1 and lays out the advanced view.
                    checkBox_modoAvanzado.Checked = true;
                }
                else
                {
                    // This sets the normal layout directly. Nothing is saved.
                    ConfiguracionModoNormal();
                }
            }
            else
            {
                // Preview always opens in advanced mode. The CheckedChanged this raises also saves
                // mode 1 to the settings.
                checkBox_modoAvanzado.Checked = true;
                // With the checkbox disabled, F2 is ignored.
                checkBox_modoAvanzado.Enabled = false;
            }

            // configuracion del tamaño de la fuente
            FontStyle estilo = new FontStyle();
            estilo = FontStyle.Regular;
            textBox_peso.Font = new Font(objFonts.Family, 19, estilo);
            textBox_tara.Font = textBox_precioUnidad.Font = textBox_importe.Font = new Font(objFonts.Family, 17, estilo);

            // Configuracion del puerto para abrir la comunicación con la balanza
            if (posicion != -1)
            {
                // This binds local UDP port 4002. While another open instance still holds the
                // port, the bind throws a SocketException.
                scaleClient = new System.Net.Sockets.UdpClient(4002);
                // The receiver writes incoming weights into textBox_peso for this ticket row.
                objSerialP.Start(textBox_peso, posicion, scaleClient);
            }
        }

        public WeighingForm(int posicion, bool editOnWide = false)
        {
            // With this flag false, ConfiguracionModoAvanzado never re-shows the unit and package
            // controls for this form.
            isPesajeAvanzado = false;
            ticketRowIndex = posicion;

            InitializeComponent();

            if (editOnWide == false)
            {
                if (MainForm.AdvancedWeighing == 1)
                {
                    checkBox_modoAvanzado.Checked = true;
                    // Advanced mode in this constructor drops the unit and package inputs. Only
                    // weight and tare are grouped.
                    label21_unidad.Visible = label13.Visible = label20_gramos.Visible = label12.Visible = label5_unidad.Visible = label3_gramos.Visible = false;
                    comboBox_unidadMedida.Visible = false;
                    textBox_pesoEmpaque.Visible = false;
                }
                else
                {
                    ConfiguracionModoNormal();
                }
            }
            else
            {
                // editOnWide locks the form in advanced mode, the same way preview does in the
                // other constructor.
                checkBox_modoAvanzado.Checked = true;
                label21_unidad.Visible = label13.Visible = label20_gramos.Visible = label12.Visible = label5_unidad.Visible = label3_gramos.Visible = false;
                comboBox_unidadMedida.Visible = false;
                textBox_pesoEmpaque.Visible = false;
                checkBox_modoAvanzado.Enabled = false;
            }
            // configuracion del tamaño de la fuente
            FontStyle estilo = new FontStyle();
            estilo = FontStyle.Regular;
            textBox_peso.Font = new Font(objFonts.Family, 19, estilo);
            textBox_tara.Font = textBox_precioUnidad.Font = textBox_importe.Font = new Font(objFonts.Family, 17, estilo);

            // Configuracion del puerto para abrir la comunicación con la balanza
            if (posicion != -1)
            {
                scaleClient = new System.Net.Sockets.UdpClient(4002);
                objSerialP.Start(textBox_peso, posicion, scaleClient);
            }
        }

        //Método que calcula el importe total de la partida de venta
        public void RecalculateAmount()
        {
            // With no weight, the amount shows GetText32 instead of a number.
            if (textBox_peso.Text != StringTable.GetText32() && textBox_peso.Text != StringTable.GetText33())
            {
                double peso = Convert.ToDouble(textBox_peso.Text, CultureInfo.InvariantCulture);
                // Worked example: weight 1.5 at price 20 gives an amount of 30, formatted with
                // GetText124.
                textBox_importe.Text = (peso * precio_base).ToString(StringTable.GetText124(), CultureInfo.InvariantCulture);
            }
            else
            {
                textBox_importe.Text = StringTable.GetText32();
            }
        }

        private void textBox_peso_KeyPress(object sender, KeyPressEventArgs e)
        {
            objValidacion.FilterDecimalKey(sender, e, textBox_peso.Text);
        }

        private void textBox_peso_TextChanged(object sender, EventArgs e)
        {
            RecalculateAmount();
        }

        private void confirmButton_Click(object sender, EventArgs e)
        {
            aceptarPeso();
        }

        private void aceptarPeso()
        {
            // The grid total is GetText32 until at least one weighing is added, so this branch
            // handles a single weighing.
            if (textBox_pesoGrid.Text == StringTable.GetText32()) //Si no hay nada en el grid
            {
                if (textBox_peso.Text != StringTable.GetText32() && textBox_peso.Text != StringTable.GetText33())
                {
                    FirstWeight = Convert.ToDouble(textBox_peso.Text, CultureInfo.InvariantCulture);
                    if (textBox_tara.Text != StringTable.GetText32() && textBox_tara.Text != StringTable.GetText33())
                    {
                        SecondWeight = Convert.ToDouble(textBox_tara.Text, CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        SecondWeight = 0;
                    }
                    // The package count is read only while its box is visible, which means
                    // advanced mode with units.
                    if (textBox_pesoEmpaque.Visible && textBox_pesoEmpaque.Text != StringTable.GetText32() && textBox_pesoEmpaque.Text != StringTable.GetText33())
                    {
                        // Key filtering limits this box to integers, so the text can go to
                        // Convert.ToInt32.
                        PieceCount = Convert.ToInt32(textBox_pesoEmpaque.Text);
                        ProductName = comboBox_unidadMedida.Text;
                    }
                    else
                    {
                        PieceCount = 0;
                    }
                    DialogResult = DialogResult.OK;
                    return;
                }
                // With no weight, the dialog stays open and returns focus to the weight box.
                textBox_peso.Focus();
                return;
            }
            //Si hay 1 o mas en el grid agrupado
            FirstWeight = Convert.ToDouble(textBox_pesoGrid.Text, CultureInfo.InvariantCulture);
            PieceCount = Convert.ToInt32(textBox_pesoGramos.Text);
            SecondWeight = Convert.ToDouble(textBox_pesoNetoGrid.Text, CultureInfo.InvariantCulture);
            ProductName = comboBox_unidadMedida.Text;
            DialogResult = DialogResult.OK;
        }

        private void WeighingForm_KeyDown(object sender, KeyEventArgs e)
        {
            //Si es que lo presionan junto con la tecla ALT, entonces se debe sumar 1
            if (e.Alt && e.KeyCode == Keys.Up)
            {
                string valor = textBox_pesoEmpaque.Text;
                if (valor != StringTable.GetText32() && valor != StringTable.GetText33())
                {
                    // Alt+Up adds one package. An empty box is left unchanged.
                    textBox_pesoEmpaque.Text = (Convert.ToDouble(valor) + 1).ToString();
                }
                e.Handled = true;
            }
            //Si es que lo presionan junto con la tecla ALT se realiza la resta de 1 si es posible o si es que el campo esta en vacio no realiza ni una acción
            else if (e.Alt && e.KeyCode == Keys.Down)
            {
                string valor = textBox_pesoEmpaque.Text;
                if (valor != StringTable.GetText32() && valor != StringTable.GetText33())
                {
                    double dato = Convert.ToDouble(valor);
                    // Alt+Down never lowers the package count below 1.
                    if (dato > 1)
                    {
                        textBox_pesoEmpaque.Text = (dato - 1).ToString();
                    }
                }
                e.Handled = true;
            }
            //Si presionan el tecla CTRL y la tecla flecha arriba, entonces estan cambiando la unidad de medida a alguna anterior
            else if (e.Control && e.KeyCode == Keys.Up)
            {
                int posicionPrevia = comboBox_unidadMedida.SelectedIndex;
                if (posicionPrevia > 0)
                {
                    comboBox_unidadMedida.SelectedIndex = posicionPrevia - 1;
                }
                e.Handled = true;
            }
            else if (e.Control && e.KeyCode == Keys.Down)
            {
                int posicionPrevia = comboBox_unidadMedida.SelectedIndex;
                if (posicionPrevia < (comboBox_unidadMedida.Items.Count - 1))
                {
                    comboBox_unidadMedida.SelectedIndex = posicionPrevia + 1;
                }
                e.Handled = true;
            }
            //Si es que aprietan la tecla F2
            else if (e.KeyCode == Keys.F2)
            {
                // F2 does nothing when the mode is locked by preview or editOnWide.
                if (checkBox_modoAvanzado.Enabled == false)
                {
                    return;
                }
                if (checkBox_modoAvanzado.Checked == true)
                {
                    // Changing Checked raises CheckedChanged, which already calls modoAvanzado.
                    // Together with the call below, each F2 press runs it twice.
                    checkBox_modoAvanzado.Checked = false;
                }
                else
                {
                    checkBox_modoAvanzado.Checked = true;
                }
                modoAvanzado();
            }
            //Tecla F12 es para confirmar el peso
            else if (e.KeyCode == Keys.F12)
            {
                aceptarPeso();
            }
            //Tecla A para agregar el peso al detalle
            else if (e.KeyCode == Keys.A)
            {
                btnAgregarCarrito();
            }
            //Tecla Q para borrar el peso seleccionado del detalle
            else if (e.KeyCode == Keys.Q)
            {
                btnBorrarCarrito();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape disposes the form without setting DialogResult.
                this.Dispose();
            }
            //Tecla T para copiar el peso a la tara
            else if (e.KeyCode == Keys.T)
            {
                btnCopiarTara();
            }
            //Tecla Y para limpiar la tara
            else if (e.KeyCode == Keys.Y)
            {
                btnLimpiarTara();
            }
            //Moverse hacia arriba en el GridView de Modo avanzado
            else if (e.KeyCode == Keys.Up)
            {
                // Up and Down are always consumed, so they never reach the focused control. The
                // grid only moves when it has more than one row.
                e.Handled = true;
                if (ticketDataGridView.Rows.Count > 1)
                {
                    int posicionProducto = ticketDataGridView.CurrentCell.RowIndex;
                    if (posicionProducto != 0)
                    {
                        ticketDataGridView.Rows[posicionProducto].Selected = false;
                        ticketDataGridView.Rows[posicionProducto - 1].Selected = true;
                        // Setting CurrentCell keeps CurrentRow in step with the selection.
                        // btnBorrarCarrito deletes CurrentRow.
                        ticketDataGridView.CurrentCell = ticketDataGridView.Rows[posicionProducto - 1].Cells[0];
                    }
                }
            }
            //Moverse hacia abajo en el GridView de Modo avanzado
            else if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                if (ticketDataGridView.Rows.Count > 1)
                {
                    int posicionProducto = ticketDataGridView.CurrentCell.RowIndex;
                    int limiteLista = ticketDataGridView.Rows.Count - 1;
                    if (posicionProducto < limiteLista)
                    {
                        ticketDataGridView.Rows[posicionProducto].Selected = false;
                        ticketDataGridView.Rows[posicionProducto + 1].Selected = true;
                        ticketDataGridView.CurrentCell = ticketDataGridView.Rows[posicionProducto + 1].Cells[0];
                    }
                }
            }
            else if (e.KeyCode == Keys.Add)
            {
                ButtonSumar();
            }
            else if (e.KeyCode == Keys.Subtract)
            {
                ButtonRestar();
            }
        }

        // Método que permite configurar el modo avanzado
        private void modoAvanzado()
        {
            // A new store is created on each call, so the settings are read fresh before the mode
            // is written back.
            objPesajeAvanzado = new SettingsStore();
            FuncGen.Json jsonObject = objPesajeAvanzado.Settings;

            if (checkBox_modoAvanzado.Checked == true)
            {
                jsonObject.config.pesajeAvanzado = 1;
                ConfiguracionModoAvanzado();
            }
            else
            {
                jsonObject.config.pesajeAvanzado = 0;
                ConfiguracionModoNormal();
            }

            //Guardando la información en el json
            objPesajeAvanzado.SaveSettings(jsonObject);

            // Guardando el modo de pesaje en la variable estatica
            MainForm.AdvancedWeighing = jsonObject.config.pesajeAvanzado;
        }

        // Configuracion del tamaño del formulario cuando se usa el modo avanzado
        private void ConfiguracionModoAvanzado()
        {
            this.Size = new System.Drawing.Size(920, 481);

            // Visibilidad de objetos
            groupBox_detallePeso.Visible = true; //Cuadro a la derecha de la pantalla
            label2.Visible = true;
            button_pegarPrecioUnidad.Visible = button_copiarPrecioUnidad.Visible = btnAgregar.Visible = button_borrar.Visible = true; //Botones para modo avanzado
            textBox_tara.Visible = true; // Control para la tara

            //Posicionamiento de objetos
            textBox_peso.Location = new System.Drawing.Point(textBox_peso.Location.X, 75);
            label1.Location = new System.Drawing.Point(label1.Location.X, 86);

            // Only the first constructor leaves this flag true. The second one keeps the unit and
            // package controls hidden.
            if (isPesajeAvanzado == true)
            {
                //Se habilitan la unidad de medida y el peso empaque
                label21_unidad.Visible = label13.Visible = label12.Visible = label20_gramos.Visible = label5_unidad.Visible = label3_gramos.Visible = true;
                comboBox_unidadMedida.Visible = true; //Combobox en donde se escoge la unidad de medida
                textBox_pesoEmpaque.Visible = true; // Control para el peso del empaque
            }
            StartPosition = FormStartPosition.CenterScreen;
        }

        // Configuracion del modo normal
        private void ConfiguracionModoNormal()
        {
            Size = new Size(563, 481);

            groupBox_detallePeso.Visible = false; //Cuadro a la derecha de la pantalla
            comboBox_unidadMedida.Visible = false; //Combobox en donde se escoge la unidad de medida
            textBox_pesoEmpaque.Visible = false; // Control para el peso del empaque
            label12.Visible = label20_gramos.Visible = label5_unidad.Visible = label3_gramos.Visible = false;
            label2.Visible = label13.Visible = label21_unidad.Visible = false;
            button_pegarPrecioUnidad.Visible = button_copiarPrecioUnidad.Visible = btnAgregar.Visible = button_borrar.Visible = false; //Botones para modo avanzado
            textBox_tara.Visible = false; // Control para la tara

            //Posicionamiento de objetos
            textBox_peso.Location = new System.Drawing.Point(textBox_peso.Location.X, 94);
            label1.Location = new System.Drawing.Point(label1.Location.X, 107);
        }

        //Método para sumar 1 en kg
        private void ButtonSumar()
        {
            if (textBox_peso.Text != StringTable.GetText32() && textBox_peso.Text != StringTable.GetText33())
            {
                textBox_peso.Text = (Convert.ToDouble(textBox_peso.Text, CultureInfo.InvariantCulture) + 1).ToString(StringTable.GetText124(), CultureInfo.InvariantCulture);
            }
            // Selecting the whole text lets the next keystroke replace it.
            textBox_peso.SelectionLength = textBox_peso.Text.Length;
        }

        //Método para restar 1 en kg
        private void ButtonRestar()
        {
            if (textBox_peso.Text != StringTable.GetText32() && textBox_peso.Text != StringTable.GetText33())
            {
                double dato = Convert.ToDouble(textBox_peso.Text, CultureInfo.InvariantCulture) - 1;
                // When subtracting would reach zero or below, the weight is set to GetText123
                // instead.
                if (dato > 0)
                {
                    textBox_peso.Text = dato.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture);
                }
                else
                {
                    textBox_peso.Text = StringTable.GetText123();
                }
                textBox_peso.SelectionLength = textBox_peso.Text.Length;
            }
            textBox_peso.Focus();
        }

        //Botón para copiar el peso a la tara
        private void button_borrar_Click(object sender, EventArgs e)
        {
            btnCopiarTara();
        }

        //Copia el peso a la tara
        private void btnCopiarTara()
        {
            if (textBox_peso.Text != StringTable.GetText33() && textBox_peso.Text != StringTable.GetText32())
            {
                // Copying into the tare raises textBox_tara_TextChanged, which updates the
                // receiver's offset.
                textBox_tara.Text = textBox_peso.Text;
            }
            else
            {
                // With no weight to copy, this clears the net grid total instead of the tare.
                textBox_pesoNetoGrid.Text = StringTable.GetText32();
            }
        }

        //Limpia la tara
        private void btnLimpiarTara()
        {
            textBox_tara.Text = StringTable.GetText32();
        }

        //BTN AGREGAR
        private void button_pegarPrecioUnidad_Click(object sender, EventArgs e)
        {
            btnAgregarCarrito();
        }

        private void btnAgregarCarrito()
        {
            // Grid actions run only when the saved mode is advanced.
            if (MainForm.AdvancedWeighing == 0)
            {
                return;
            }
            string peso = null;
            peso = textBox_peso.Text;
            if (peso == StringTable.GetText33() || peso == StringTable.GetText32())
            {
                textBox_peso.Focus();
                return;
            }
            double pesoDetalle = Convert.ToDouble(peso, CultureInfo.InvariantCulture);

            // Weights of zero or less are never added as rows.
            if (pesoDetalle > 0)
            {
                double pesoTara = 0;

                if (textBox_tara.Text != StringTable.GetText33() && textBox_tara.Text != StringTable.GetText32())
                {
                    pesoTara = Convert.ToDouble(textBox_tara.Text, CultureInfo.InvariantCulture);
                }

                // Column order is package text, tare, weight. The totals in estadoBtnDetallePeso
                // depend on this order.
                ticketDataGridView.Rows.Add(new object[] { textBox_pesoEmpaque.Text, pesoTara.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture), pesoDetalle.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture) });
                estadoBtnDetallePeso();
            }

            textBox_peso.Focus();
        }

        private void btnBorrarCarrito()
        {
            if (MainForm.AdvancedWeighing == 0)
            {
                return;
            }
            if (ticketDataGridView.Rows.Count > 0)
            {
                // Removes whichever row is current, which the Up and Down keys keep in step with
                // the selection.
                ticketDataGridView.Rows.RemoveAt(ticketDataGridView.CurrentRow.Index);
                estadoBtnDetallePeso();
            }
            textBox_peso.Focus();
        }

        // Método que calcula los totales del detalle de pesaje para modo avanzado
        private void estadoBtnDetallePeso()
        {
            if (ticketDataGridView.Rows.Count > 0)
            {
                // Worked example: rows (2, 0.1, 1.5) and (1, 0.2, 2.0) give 3 packages, 0.3 tare
                // and 3.5 weight. At price 10, the total is 35.
                int totalPesoEmpaque = 0;
                double totalPesoBruto = 0;
                double totalPesoNeto = 0;
                foreach (DataGridViewRow row in ticketDataGridView.Rows)
                {
                    // The first column holds the package box text as typed, and Convert.ToInt32
                    // parses it.
                    string empaque = Convert.ToString(row.Cells[0].Value);
                    if (!string.IsNullOrWhiteSpace(empaque))
                    {
                        totalPesoEmpaque += Convert.ToInt32(empaque);
                    }
                    totalPesoNeto += Convert.ToDouble(row.Cells[1].Value, CultureInfo.InvariantCulture);
                    totalPesoBruto += Convert.ToDouble(row.Cells[2].Value, CultureInfo.InvariantCulture);
                }
                textBox_pesoGrid.Text = totalPesoBruto.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture);
                textBox_pesoGramos.Text = totalPesoEmpaque.ToString();
                textBox_pesoNetoGrid.Text = totalPesoNeto.ToString(StringTable.GetText124(), CultureInfo.InvariantCulture);
                textBox_precioTotal.Text = (precio_base * totalPesoBruto).ToString(StringTable.GetText124(), CultureInfo.InvariantCulture);
                // After totalling, the package box is reset and the weight is cleared, ready for
                // the next weighing. Clearing the weight also recalculates the amount.
                textBox_pesoEmpaque.Text = StringTable.GetText172();
                textBox_peso.Text = StringTable.GetText32();
                textBox_peso.Focus();
            }
            else
            {
                // With an empty grid, every total goes back to GetText32, so aceptarPeso takes the
                // single weighing path again.
                textBox_pesoGrid.Text = StringTable.GetText32();
                textBox_pesoGramos.Text = StringTable.GetText32();
                textBox_pesoNetoGrid.Text = StringTable.GetText32();
                textBox_precioTotal.Text = StringTable.GetText32();
            }
        }

        //BTN BORRAR
        private void button_copiarPrecioUnidad_Click(object sender, EventArgs e)
        {
            btnBorrarCarrito();
        }

        private void textBox_tara_KeyPress(object sender, KeyPressEventArgs e)
        {
            objValidacion.FilterDecimalKey(sender, e, textBox_tara.Text);
        }

        private void btnAgregar_Click(object sender, EventArgs e)
        {
            btnLimpiarTara();
        }

        private void textBox_peso_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                aceptarPeso();
            }
        }

        // La tara se descuenta del peso recibido de la balanza
        private void textBox_tara_TextChanged(object sender, EventArgs e)
        {
            // An empty tare sets the offset to 0, so the scale weight is passed through unchanged.
            if (textBox_tara.Text != StringTable.GetText33() && textBox_tara.Text != StringTable.GetText32())
            {
                objSerialP.offset = Convert.ToDouble(textBox_tara.Text, CultureInfo.InvariantCulture);
            }
            else
            {
                objSerialP.offset = 0;
            }
        }

        private void textBox_pesoEmpaque_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The package box accepts integers only, matching the Convert.ToInt32 calls that read
            // it.
            objValidacion.FilterIntegerKey(sender, e, textBox_pesoEmpaque.Text);
        }

        private void textBox_Click(object sender, EventArgs e)
        {
            TextBoxPopup.ShowTextPopup((TextBox)sender);
        }

        private void checkBox_modoAvanzado_CheckedChanged(object sender, EventArgs e)
        {
            modoAvanzado();
        }

        private void button6_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
