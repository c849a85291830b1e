/*
 * Records fuel fill-ups on one form: the user types a date, amount paid, odometer total, litres,
 * use and fuel type, and the form derives partial km, price per litre and km per litre before
 * saving through InserirDAO. On load it fills the owner label, the two combo boxes and the history
 * grid. Gravar inserts or updates depending on _tpAcao and the hidden lblId. mostrarDadosCampos
 * switches the form into Alterar mode with a grid row's key, and limpar switches it back to
 * Inserir.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using PocketPCMediaCombustivel.Code;

namespace PocketPCMediaCombustivel
{

    public class frmPrincipal : frmBase
    {
        #region Variaveis
        /// <summary>
        /// Decides which DAO call Gravar makes. Only limpar sets Inserir and only
        /// mostrarDadosCampos sets Alterar.
        /// </summary>
        private TipoAcao _tpAcao;
        private MainMenu mainMenu1;
        private TabControl tabControl1;
        private TabPage tabPrincipal;
        private TabPage tabHistorico;
        private ComboBox cmbTipoCombustivel;
        /// <summary>
        /// Hidden by the designer. It holds the key (grid column 0) of the row being edited, and
        /// cmbGravar_Click and txtKmTotal_LostFocus both read it.
        /// </summary>
        private Label lblId;
        /// <summary>
        /// Disabled in the designer, so the user never types here. It is filled by
        /// txtKmTotal_LostFocus or copied from the grid.
        /// </summary>
        private TextBox txtKmParcial;
        private TextBox txtLitros;
        private Label lblKmParcial;
        private TextBox txtKmTotal;
        private Label lblKmTotal;
        private TextBox txtValor;
        private Label lblValor;
        private Button cmbLimpar;
        private Label lblNome;
        private Button cmbGravar;
        private TextBox txtLocal;
        private Label label3;
        private Label lblTipo;
        private Label lblUso;
        private ComboBox cmbUso;
        /// <summary>
        /// Disabled. txtLitros_TextChanged computes this, or mostrarDadosCampos loads the stored
        /// value.
        /// </summary>
        private TextBox txtMediaKmPorLitro;
        private Label label1;
        private TextBox txtPrecoPorLitro;
        private Label lblPrecoPorLitro;
        private Label lblLitros;
        private DateTimePicker dtData;
        private Label lblData;
        private Label lblTitulo;
        private DataGrid dtGrid;
        private TabPage tabInstrucao;
        private TextBox txtInstrucao;
        private MenuItem menuItem1;
        private MenuItem menuItem2;
        private MenuItem menuItem3;
        private MenuItem menuItem4;
        private MenuItem menuItem5;
        private MenuItem menuItem6;
        #endregion

        #region Propriedades
        public TipoAcao TpAcao
        {
            get { return _tpAcao; }
            set { _tpAcao = value; }
        }
        #endregion

        public frmPrincipal()
        {
            InitializeComponent();
        }

        #region Eventos

        /// <summary>
        /// Builds a CombustivelDTO from the text of every field and saves it, as a new record or as
        /// the record keyed by lblId.
        /// </summary>
        private void cmbGravar_Click(object sender, EventArgs e)
        {
            CombustivelDTO combus;

            // Litres is the only field checked for emptiness. Every other field is copied as text,
            // even when blank.
            if (txtLitros.Text.Length == 0)
            {
                MessageBox.Show("Favor digite a quantidade de litros!", "iGas");
                txtLitros.Focus();
            }
            else
            {
                #region Verifica se deseja inserir ou alterar
                combus = new CombustivelDTO();
                combus.DataComb = dtData.Value;
                combus.KmTotalComb = txtKmTotal.Text;
                combus.KmParcComb = txtKmParcial.Text;
                combus.LitrosComb = txtLitros.Text;
                combus.PrecoPLitro = txtPrecoPorLitro.Text;
                combus.MediaKmPLitro = txtMediaKmPorLitro.Text;
                // Returns the Valor of the selected Combo item, so the placeholder yields "" and
                // Urbano yields "U".
                combus.TipoUso = cmbUso.SelectedValue.ToString();
                combus.TipoComb = cmbTipoCombustivel.SelectedValue.ToString();
                combus.LocalComb = txtLocal.Text;
                // Assigning Text raises txtValor_TextChanged again, so the dotted value is
                // re-validated before it is stored.
                txtValor.Text = txtValor.Text.Replace(",",".");
                combus.Valor = txtValor.Text;

                // If TpAcao is neither Inserir nor Alterar, grava stays false and nothing is saved
                // or cleared.
                bool grava = false;
                if (TpAcao == TipoAcao.Inserir)
                {
                    grava = InserirDAO.InserirDados(combus);
                }
                else if (TpAcao == TipoAcao.Alterar)
                {
                    // lblId must hold a numeric key here; mostrarDadosCampos sets it from grid
                    // column 0.
                    combus.ChComb = int.Parse(lblId.Text);
                    grava = InserirDAO.AlterarDados(combus);
                }
                // The grid is reloaded and the form cleared only when the DAO reports success.
                // Otherwise the typed values stay for another try.
                if (grava)
                {
                    preencherGrid();
                    limpar();
                }
                #endregion
            }
        }

        /// <summary>
        /// Returns the form to insert mode. Setting SelectedValue to "" selects each combo's
        /// placeholder item, whose Valor is "". The date picker and lblId keep their values.
        /// </summary>
        private void limpar()
        {
            txtValor.Text = "";
            cmbTipoCombustivel.SelectedValue = "";
            cmbUso.SelectedValue = "";
            txtPrecoPorLitro.Text = "";
            txtMediaKmPorLitro.Text = "";
            txtLocal.Text = "";
            txtLitros.Text = "";
            txtKmTotal.Text = "";
            txtKmParcial.Text = "";
            cmbGravar.Text = "Gravar";
            TpAcao = TipoAcao.Inserir;
        }

        private void cmbLimpar_Click(object sender, EventArgs e)
        {
            limpar();
        }
		
        /// <summary>
        /// The combos get their items here, after InitializeComponent. Before that, cmbGravar_Click
        /// could not read a SelectedValue.
        /// </summary>
        private void frmPrincipal_Load(object sender, EventArgs e)
        {
            lblNome.Text = OwnerName.GetOwnerName();
            preencherCombo();
            preencherGrid();
            preencherComboTipoCombustivel();
        }

        /// <summary>
        /// Binds the first table that buscarDados returns. mostrarDadosCampos depends on that
        /// table's column order.
        /// </summary>
        private void preencherGrid()
        {
            dtGrid.DataSource = InserirDAO.buscarDados().Tables[0];
        }

        /// <summary>
        /// DisplayMember and ValueMember bind to the Combo properties Nome and Valor. Selecting
        /// "Estrada" makes SelectedValue "E".
        /// </summary>
        private void preencherCombo()
        {
            ArrayList coleCombo = new ArrayList();
            coleCombo.Add(new Combo("<< Selecione >>", ""));
            coleCombo.Add(new Combo("Urbano", "U"));
            coleCombo.Add(new Combo("Estrada", "E"));

            cmbUso.DataSource = coleCombo;
            cmbUso.DisplayMember = "Nome";
            cmbUso.ValueMember = "Valor";
        }

        private void preencherComboTipoCombustivel()
        {
            ArrayList coleCombo = new ArrayList();
            coleCombo.Add(new Combo("<< Selecione >>", ""));
            coleCombo.Add(new Combo("Gasolina", "Gasolina"));
            coleCombo.Add(new Combo("Álcool", "Álcool"));
            coleCombo.Add(new Combo("Diesel", "Diesel"));
            coleCombo.Add(new Combo("BioDiesel", "BioDiesel"));
            coleCombo.Add(new Combo("Gás", "Gás"));

            cmbTipoCombustivel.DataSource = coleCombo;
            cmbTipoCombustivel.DisplayMember = "Nome";
            cmbTipoCombustivel.ValueMember = "Valor";
        }

        /// <summary>
        /// Runs on every keystroke. Invalid text is wiped, and the wipe raises this event again
        /// with an empty string.
        /// </summary>
        private void txtValor_TextChanged(object sender, EventArgs e)
        {
            if (!Util.IsDecimal(txtValor.Text))
            {
                MessageBox.Show("Não é número, digite apenas número!");
                txtValor.Text = "";
                txtValor.Focus();
            }
        }

        private void txtKmTotal_TextChanged(object sender, EventArgs e)
        {
            if (!Util.IsDecimal(txtKmTotal.Text))
            {
                MessageBox.Show("Não é número, digite apenas número!");
                txtKmTotal.Text = "";
                txtKmTotal.Focus();
            }
        }

        /// <summary>
        /// Besides validating, this recalculates the derived fields, but only when the litres text
        /// changes. Edits to valor or km parcial alone do not refresh them.
        /// </summary>
        private void txtLitros_TextChanged(object sender, EventArgs e)
        {
            if (!Util.IsDecimal(txtLitros.Text))
            {
                MessageBox.Show("Não é número, digite apenas número!");
                txtLitros.Text = "";
                txtLitros.Focus();
            }
            else
            {
                // The litres != 0 test guards both divisions. The && order means decimal.Parse
                // only sees non-empty text. Example: valor 100, litros 40, km parcial 480 give 2.5
                // per litre and 12 km per litre.
                if (txtLitros.Text.Length != 0 &&
                    txtValor.Text.Length != 0 &&
                    txtKmParcial.Text.Length != 0 &&
                    decimal.Parse(txtLitros.Text) != 0)
                {
                    #region Calcula preço por litro
                    decimal valor;
                    decimal litro;
                    decimal precoPorLitro;
                    valor = decimal.Parse(txtValor.Text);
                    litro = decimal.Parse(txtLitros.Text);
                    precoPorLitro = valor / litro;
                    txtPrecoPorLitro.Text = precoPorLitro.ToString();
                    #endregion

                    #region Calcula km por litro rodado
                    decimal kmParcial;
                    decimal mediaKmLitro;
                    kmParcial = decimal.Parse(txtKmParcial.Text);
                    mediaKmLitro = kmParcial / litro;
                    txtMediaKmPorLitro.Text = mediaKmLitro.ToString();
                    #endregion
                }
            }
        }

        /// <summary>
        /// A single tap on a row loads it for editing and switches to the first tab.
        /// </summary>
        private void dtGrid_Click(object sender, EventArgs e)
        {
            mostrarDadosCampos();
            txtValor.Focus();
            cmbGravar.Enabled = true;
            tabControl1.SelectedIndex = 0;
        }

        /// <summary>
        /// Same steps as dtGrid_Click, so a double tap behaves like a single tap.
        /// </summary>
        private void dtGrid_DoubleClick(object sender, EventArgs e)
        {
            mostrarDadosCampos();
            txtValor.Focus();
            cmbGravar.Enabled = true;
            tabControl1.SelectedIndex = 0;

        }

        //mostra os dados do datagrid nos campos
        private void mostrarDadosCampos()
        {
            // Proceeds only when the current row index is below the table's row count and the key
            // cell is non-empty. Fixed columns: 0 key, 1 date, 2 km total, 3 km parcial, 4 litros,
            // 5 price per litre, 6 km per litre, 7 use, 8 fuel type, 9 local, 10 valor.
            if (dtGrid.CurrentCell.RowNumber < ((System.Data.DataTable)dtGrid.DataSource).Rows.Count &&
                !String.IsNullOrEmpty(dtGrid[dtGrid.CurrentCell.RowNumber, 0].ToString()))
            {
                lblId.Text = dtGrid[dtGrid.CurrentCell.RowNumber, 0].ToString();
                dtData.Value = Convert.ToDateTime(dtGrid[dtGrid.CurrentCell.RowNumber, 1].ToString());
                txtKmTotal.Text = dtGrid[dtGrid.CurrentCell.RowNumber, 2].ToString();
                txtKmParcial.Text = dtGrid[dtGrid.CurrentCell.RowNumber, 3].ToString();
                // valor and km parcial are set before litros. Setting litros triggers the
                // recalculation, and the stored columns 5 and 6 then overwrite the result.
                txtValor.Text = dtGrid[dtGrid.CurrentCell.RowNumber, 10].ToString();
                txtLitros.Text = dtGrid[dtGrid.CurrentCell.RowNumber, 4].ToString();
                txtPrecoPorLitro.Text = dtGrid[dtGrid.CurrentCell.RowNumber, 5].ToString();
                txtMediaKmPorLitro.Text = dtGrid[dtGrid.CurrentCell.RowNumber, 6].ToString();
                cmbUso.SelectedValue = dtGrid[dtGrid.CurrentCell.RowNumber, 7].ToString();
                cmbTipoCombustivel.SelectedValue = dtGrid[dtGrid.CurrentCell.RowNumber, 8].ToString();
                txtLocal.Text = dtGrid[dtGrid.CurrentCell.RowNumber, 9].ToString();
                // From here on, Gravar calls AlterarDados with the key in lblId.
                TpAcao = TipoAcao.Alterar;
            }
        }

        private void menuItem2_Click(object sender, EventArgs e)
        {
            // Disposing the form closes the window.
            this.Dispose();
        }

        private void menuItem6_Click(object sender, EventArgs e)
        {
            // Shown modelessly; this form stays open underneath.
            frmTotais frmTotais = new frmTotais();
            frmTotais.Show();
        }

        private void menuItem5_Click(object sender, EventArgs e)
        {
            frmSobre frmSobre = new frmSobre();
            frmSobre.Show();
        }

        /// <summary>
        /// Computes partial km as typed total minus the total of the previous fill-up, using
        /// records ordered by DATA_COMB descending.
        /// </summary>
        private void txtKmTotal_LostFocus(object sender, EventArgs e)
        {
            //busca o registro anterior (o último, ou ao alterar o que vem antes do alterado) e atualiza o campo KmParcial
            if (txtKmTotal.Text.Length != 0)
            {
                System.Data.DataSet dataSet = InserirDAO.buscarDadosTop1("DATA_COMB DESC");
                if (dataSet != null)
                {
                    int anterior = 0;
                    // In insert mode row 0, the newest record, is the previous one. In edit mode
                    // the loop finds the edited row and steps one past it to the next-older
                    // record. Example: keys 7,5,3 and editing 5 give anterior 2, the row with key
                    // 3.
                    if (TpAcao == TipoAcao.Alterar)
                    {
                        while (dataSet.Tables[0].Rows[anterior]["CH_COMB"].ToString() != lblId.Text)
                            anterior++;
                        anterior++;
                    }
                    // When the edited record is the oldest, no older row exists, so km parcial is
                    // left as it was.
                    if (dataSet.Tables[0].Rows.Count > anterior)
                    {
                        double kmAnterior;
                        double kmTotalDigitado;
                        kmAnterior = double.Parse(dataSet.Tables[0].Rows[anterior]["KMTOTAL_COMB"].ToString());
                        kmTotalDigitado = double.Parse(txtKmTotal.Text);
                        // Example: typed 12480 minus previous 12000 gives 480.
                        txtKmParcial.Text = Convert.ToString(kmTotalDigitado - kmAnterior);
                    }
                }
            }
            else
            {
                MessageBox.Show("Digite a km total!", "iGas");
                txtKmTotal.Focus();
            }
        }
        #endregion

        #region Designs
        /// <summary>
        /// Holds components that need disposing together with the form. Dispose frees them before
        /// the base class cleans up.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the three tabs and the menu, and wires every event handler used
        /// above. Layout is suspended while controls are added and resumed at the end. The
        /// instruction text and the icon come from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrincipal));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem6 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPrincipal = new System.Windows.Forms.TabPage();
            this.cmbTipoCombustivel = new System.Windows.Forms.ComboBox();
            this.lblId = new System.Windows.Forms.Label();
            this.txtKmParcial = new System.Windows.Forms.TextBox();
            this.txtLitros = new System.Windows.Forms.TextBox();
            this.lblKmParcial = new System.Windows.Forms.Label();
            this.txtKmTotal = new System.Windows.Forms.TextBox();
            this.lblKmTotal = new System.Windows.Forms.Label();
            this.txtValor = new System.Windows.Forms.TextBox();
            this.lblValor = new System.Windows.Forms.Label();
            this.cmbLimpar = new System.Windows.Forms.Button();
            this.lblNome = new System.Windows.Forms.Label();
            this.cmbGravar = new System.Windows.Forms.Button();
            this.txtLocal = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblTipo = new System.Windows.Forms.Label();
            this.lblUso = new System.Windows.Forms.Label();
            this.cmbUso = new System.Windows.Forms.ComboBox();
            this.txtMediaKmPorLitro = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPrecoPorLitro = new System.Windows.Forms.TextBox();
            this.lblPrecoPorLitro = new System.Windows.Forms.Label();
            this.lblLitros = new System.Windows.Forms.Label();
            this.dtData = new System.Windows.Forms.DateTimePicker();
            this.lblData = new System.Windows.Forms.Label();
            this.tabHistorico = new System.Windows.Forms.TabPage();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.dtGrid = new System.Windows.Forms.DataGrid();
            this.tabInstrucao = new System.Windows.Forms.TabPage();
            this.txtInstrucao = new System.Windows.Forms.TextBox();
            this.tabControl1.SuspendLayout();
            this.tabPrincipal.SuspendLayout();
            this.tabHistorico.SuspendLayout();
            this.tabInstrucao.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItem1);
            this.mainMenu1.MenuItems.Add(this.menuItem3);
            // 
            // menuItem1
            // 
            this.menuItem1.MenuItems.Add(this.menuItem6);
            this.menuItem1.MenuItems.Add(this.menuItem2);
            this.menuItem1.Text = "Principal";
            // 
            // menuItem6
            // 
            this.menuItem6.Text = "Totais";
            this.menuItem6.Click += new System.EventHandler(this.menuItem6_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Text = "Sair";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.MenuItems.Add(this.menuItem4);
            this.menuItem3.MenuItems.Add(this.menuItem5);
            this.menuItem3.Text = "Sobre";
            // 
            // menuItem4
            // 
            this.menuItem4.Text = "Versão 1.2 Beta";
            // 
            // menuItem5
            // 
            this.menuItem5.Text = "Sobre";
            this.menuItem5.Click += new System.EventHandler(this.menuItem5_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPrincipal);
            this.tabControl1.Controls.Add(this.tabHistorico);
            this.tabControl1.Controls.Add(this.tabInstrucao);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(240, 268);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPrincipal
            // 
            this.tabPrincipal.Controls.Add(this.cmbTipoCombustivel);
            this.tabPrincipal.Controls.Add(this.lblId);
            this.tabPrincipal.Controls.Add(this.txtKmParcial);
            this.tabPrincipal.Controls.Add(this.txtLitros);
            this.tabPrincipal.Controls.Add(this.lblKmParcial);
            this.tabPrincipal.Controls.Add(this.txtKmTotal);
            this.tabPrincipal.Controls.Add(this.lblKmTotal);
            this.tabPrincipal.Controls.Add(this.txtValor);
            this.tabPrincipal.Controls.Add(this.lblValor);
            this.tabPrincipal.Controls.Add(this.cmbLimpar);
            this.tabPrincipal.Controls.Add(this.lblNome);
            this.tabPrincipal.Controls.Add(this.cmbGravar);
            this.tabPrincipal.Controls.Add(this.txtLocal);
            this.tabPrincipal.Controls.Add(this.label3);
            this.tabPrincipal.Controls.Add(this.lblTipo);
            this.tabPrincipal.Controls.Add(this.lblUso);
            this.tabPrincipal.Controls.Add(this.cmbUso);
            this.tabPrincipal.Controls.Add(this.txtMediaKmPorLitro);
            this.tabPrincipal.Controls.Add(this.label1);
            this.tabPrincipal.Controls.Add(this.txtPrecoPorLitro);
            this.tabPrincipal.Controls.Add(this.lblPrecoPorLitro);
            this.tabPrincipal.Controls.Add(this.lblLitros);
            this.tabPrincipal.Controls.Add(this.dtData);
            this.tabPrincipal.Controls.Add(this.lblData);
            this.tabPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tabPrincipal.Name = "tabPrincipal";
            this.tabPrincipal.Size = new System.Drawing.Size(240, 245);
            this.tabPrincipal.Text = "Principal";
            // 
            // cmbTipoCombustivel
            // 
            this.cmbTipoCombustivel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoCombustivel.Location = new System.Drawing.Point(70, 172);
            this.cmbTipoCombustivel.Name = "cmbTipoCombustivel";
            this.cmbTipoCombustivel.Size = new System.Drawing.Size(161, 22);
            this.cmbTipoCombustivel.TabIndex = 141;
            // 
            // lblId
            // 
            this.lblId.Location = new System.Drawing.Point(165, 57);
            this.lblId.Name = "lblId";
            this.lblId.Size = new System.Drawing.Size(45, 20);
            this.lblId.Visible = false;
            // 
            // txtKmParcial
            // 
            this.txtKmParcial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.txtKmParcial.Enabled = false;
            this.txtKmParcial.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtKmParcial.Location = new System.Drawing.Point(70, 98);
            this.txtKmParcial.Name = "txtKmParcial";
            this.txtKmParcial.Size = new System.Drawing.Size(73, 21);
            this.txtKmParcial.TabIndex = 133;
            // 
            // txtLitros
            // 
            this.txtLitros.BackColor = System.Drawing.SystemColors.Info;
            this.txtLitros.Location = new System.Drawing.Point(70, 123);
            this.txtLitros.Name = "txtLitros";
            this.txtLitros.Size = new System.Drawing.Size(73, 21);
            this.txtLitros.TabIndex = 134;
            this.txtLitros.TextChanged += new System.EventHandler(this.txtLitros_TextChanged);
            // 
            // lblKmParcial
            // 
            this.lblKmParcial.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblKmParcial.Location = new System.Drawing.Point(9, 100);
            this.lblKmParcial.Name = "lblKmParcial";
            this.lblKmParcial.Size = new System.Drawing.Size(69, 20);
            this.lblKmParcial.Text = "Km Parc:";
            // 
            // txtKmTotal
            // 
            this.txtKmTotal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtKmTotal.Location = new System.Drawing.Point(70, 72);
            this.txtKmTotal.Name = "txtKmTotal";
            this.txtKmTotal.Size = new System.Drawing.Size(75, 21);
            this.txtKmTotal.TabIndex = 132;
            this.txtKmTotal.TextChanged += new System.EventHandler(this.txtKmTotal_TextChanged);
            this.txtKmTotal.LostFocus += new System.EventHandler(this.txtKmTotal_LostFocus);
            // 
            // lblKmTotal
            // 
            this.lblKmTotal.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblKmTotal.Location = new System.Drawing.Point(8, 75);
            this.lblKmTotal.Name = "lblKmTotal";
            this.lblKmTotal.Size = new System.Drawing.Size(69, 30);
            this.lblKmTotal.Text = "Km Total:";
            // 
            // txtValor
            // 
            this.txtValor.BackColor = System.Drawing.SystemColors.Info;
            this.txtValor.Location = new System.Drawing.Point(69, 48);
            this.txtValor.Name = "txtValor";
            this.txtValor.Size = new System.Drawing.Size(89, 21);
            this.txtValor.TabIndex = 131;
            this.txtValor.TextChanged += new System.EventHandler(this.txtValor_TextChanged);
            // 
            // lblValor
            // 
            this.lblValor.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblValor.Location = new System.Drawing.Point(9, 51);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(69, 22);
            this.lblValor.Text = "Valor:";
            // 
            // cmbLimpar
            // 
            this.cmbLimpar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.cmbLimpar.Location = new System.Drawing.Point(174, 222);
            this.cmbLimpar.Name = "cmbLimpar";
            this.cmbLimpar.Size = new System.Drawing.Size(57, 20);
            this.cmbLimpar.TabIndex = 140;
            this.cmbLimpar.Text = "Limpar";
            this.cmbLimpar.Click += new System.EventHandler(this.cmbLimpar_Click);
            // 
            // lblNome
            // 
            this.lblNome.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblNome.Location = new System.Drawing.Point(9, 2);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(217, 20);
            // 
            // cmbGravar
            // 
            this.cmbGravar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.cmbGravar.Location = new System.Drawing.Point(109, 222);
            this.cmbGravar.Name = "cmbGravar";
            this.cmbGravar.Size = new System.Drawing.Size(60, 20);
            this.cmbGravar.TabIndex = 139;
            this.cmbGravar.Text = "Gravar";
            this.cmbGravar.Click += new System.EventHandler(this.cmbGravar_Click);
            // 
            // txtLocal
            // 
            this.txtLocal.Location = new System.Drawing.Point(70, 198);
            this.txtLocal.Name = "txtLocal";
            this.txtLocal.Size = new System.Drawing.Size(160, 21);
            this.txtLocal.TabIndex = 138;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label3.Location = new System.Drawing.Point(11, 198);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 16);
            this.label3.Text = "Local";
            // 
            // lblTipo
            // 
            this.lblTipo.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblTipo.Location = new System.Drawing.Point(10, 172);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(66, 30);
            this.lblTipo.Text = "Tp Comb.";
            // 
            // lblUso
            // 
            this.lblUso.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblUso.ForeColor = System.Drawing.Color.Black;
            this.lblUso.Location = new System.Drawing.Point(10, 148);
            this.lblUso.Name = "lblUso";
            this.lblUso.Size = new System.Drawing.Size(52, 30);
            this.lblUso.Text = "Uso:";
            // 
            // cmbUso
            // 
            this.cmbUso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUso.Font = new System.Drawing.Font("Segoe Condensed", 9F, System.Drawing.FontStyle.Regular);
            this.cmbUso.Location = new System.Drawing.Point(70, 148);
            this.cmbUso.Name = "cmbUso";
            this.cmbUso.Size = new System.Drawing.Size(161, 21);
            this.cmbUso.TabIndex = 137;
            // 
            // txtMediaKmPorLitro
            // 
            this.txtMediaKmPorLitro.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.txtMediaKmPorLitro.Enabled = false;
            this.txtMediaKmPorLitro.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtMediaKmPorLitro.Location = new System.Drawing.Point(149, 123);
            this.txtMediaKmPorLitro.Name = "txtMediaKmPorLitro";
            this.txtMediaKmPorLitro.Size = new System.Drawing.Size(79, 21);
            this.txtMediaKmPorLitro.TabIndex = 136;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label1.Location = new System.Drawing.Point(149, 110);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 14);
            this.label1.Text = "Média Km/Lt";
            // 
            // txtPrecoPorLitro
            // 
            this.txtPrecoPorLitro.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.txtPrecoPorLitro.Enabled = false;
            this.txtPrecoPorLitro.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtPrecoPorLitro.Location = new System.Drawing.Point(150, 86);
            this.txtPrecoPorLitro.Name = "txtPrecoPorLitro";
            this.txtPrecoPorLitro.Size = new System.Drawing.Size(79, 21);
            this.txtPrecoPorLitro.TabIndex = 135;
            // 
            // lblPrecoPorLitro
            // 
            this.lblPrecoPorLitro.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblPrecoPorLitro.Location = new System.Drawing.Point(149, 72);
            this.lblPrecoPorLitro.Name = "lblPrecoPorLitro";
            this.lblPrecoPorLitro.Size = new System.Drawing.Size(76, 21);
            this.lblPrecoPorLitro.Text = "Preço/Litro";
            // 
            // lblLitros
            // 
            this.lblLitros.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblLitros.Location = new System.Drawing.Point(9, 125);
            this.lblLitros.Name = "lblLitros";
            this.lblLitros.Size = new System.Drawing.Size(69, 30);
            this.lblLitros.Text = "Litros:";
            // 
            // dtData
            // 
            this.dtData.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtData.Location = new System.Drawing.Point(69, 23);
            this.dtData.Name = "dtData";
            this.dtData.Size = new System.Drawing.Size(163, 22);
            this.dtData.TabIndex = 130;
            // 
            // lblData
            // 
            this.lblData.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblData.Location = new System.Drawing.Point(9, 26);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(38, 21);
            this.lblData.Text = "Data:";
            // 
            // tabHistorico
            // 
            this.tabHistorico.Controls.Add(this.lblTitulo);
            this.tabHistorico.Controls.Add(this.dtGrid);
            this.tabHistorico.Location = new System.Drawing.Point(0, 0);
            this.tabHistorico.Name = "tabHistorico";
            this.tabHistorico.Size = new System.Drawing.Size(232, 242);
            this.tabHistorico.Text = "Histórico";
            // 
            // lblTitulo
            // 
            this.lblTitulo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Location = new System.Drawing.Point(8, 2);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(225, 15);
            this.lblTitulo.Text = "Histórico de Lançamentos";
            // 
            // dtGrid
            // 
            this.dtGrid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.dtGrid.Location = new System.Drawing.Point(6, 26);
            this.dtGrid.Name = "dtGrid";
            this.dtGrid.Size = new System.Drawing.Size(228, 214);
            this.dtGrid.TabIndex = 0;
            this.dtGrid.DoubleClick += new System.EventHandler(this.dtGrid_DoubleClick);
            this.dtGrid.Click += new System.EventHandler(this.dtGrid_Click);
            // 
            // tabInstrucao
            // 
            this.tabInstrucao.Controls.Add(this.txtInstrucao);
            this.tabInstrucao.Location = new System.Drawing.Point(0, 0);
            this.tabInstrucao.Name = "tabInstrucao";
            this.tabInstrucao.Size = new System.Drawing.Size(232, 242);
            this.tabInstrucao.Text = "Instrução";
            // 
            // txtInstrucao
            // 
            this.txtInstrucao.Location = new System.Drawing.Point(7, 6);
            this.txtInstrucao.Multiline = true;
            this.txtInstrucao.Name = "txtInstrucao";
            this.txtInstrucao.Size = new System.Drawing.Size(227, 234);
            this.txtInstrucao.TabIndex = 0;
            this.txtInstrucao.Text = resources.GetString("txtInstrucao.Text");
            // 
            // frmPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Menu = this.mainMenu1;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.ControlBox = false;
            this.Controls.Add(this.tabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmPrincipal";
            this.Text = "iGas";
            this.Load += new System.EventHandler(this.frmPrincipal_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPrincipal.ResumeLayout(false);
            this.tabHistorico.ResumeLayout(false);
            this.tabInstrucao.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
