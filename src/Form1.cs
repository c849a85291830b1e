/*
 * Records fuel fill-ups on one form. On load it shows the owner name, fills the usage combo box
 * and binds the grid to the stored rows. Number boxes clear themselves when their text fails
 * Util.IsDecimal. Leaving the litres box works out the price per litre and the km per litre.
 * Gravar builds a CombustivelDTO from the fields and either inserts or updates it, depending on
 * TpAcao. Clicking a grid row copies it into the fields, switches TpAcao to Alterar and stores its
 * key in the hidden lblId, which the update path reads back.
 */
using PocketPCMediaCombustivel.Code;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PocketPCMediaCombustivel
{
    public partial class Form1 : frmBase
    {
        /// <summary>
        /// Chooses what Gravar does: Inserir after load or clear, Alterar once mostrarDadosCampos
        /// has loaded a row.
        /// </summary>
        private TipoAcao _tpAcao;
        public TipoAcao TpAcao
        {
            get { return _tpAcao; }
            set { _tpAcao = value; }
        }

        
        public Form1()
        {
            InitializeComponent();
        }
       
        private void Form1_Load(object sender, EventArgs e)
        {
            lblNome.Text = OwnerName.GetOwnerName();
            preencherCombo();
            preencherGrid();
            // Starts in insert mode, so the first Gravar adds a new row.
            TpAcao = TipoAcao.Inserir;
        }
        /// <summary>
        /// Binds the first table of the returned DataSet, and mostrarDadosCampos relies on its
        /// column order, 0 through 10.
        /// </summary>
        private void preencherGrid()
        {
            //Preencher Grid principal
            dtGrid.DataSource = InserirDAO.buscarDados().Tables[0];
        }
        private void preencherCombo()
        {
            List<Combo> Opcao = new List<Combo>();
            // Placeholder entry with an empty code; if it stays selected, TipoUso is saved as an
            // empty string.
            Opcao.Add(new Combo("<< Selecione >>", ""));
            Opcao.Add(new Combo("Urbano", "U"));
            Opcao.Add(new Combo("Estrada", "E"));
            
            cmbUso.DataSource = Opcao;
            cmbUso.DisplayMember = "Nome";
            // SelectedValue returns the Valor code ("", "U" or "E"), which is what Gravar saves
            // and what mostrarDadosCampos selects by.
            cmbUso.ValueMember = "Valor";
        }
        /// <summary>
        /// Worked example: valor 150 and 50 litres give a price per litre of 3; with 500 km parcial
        /// the average is 10 km/l. The zero-litres check comes before the divisions so that both
        /// can run.
        /// </summary>
        private void txtLitros_LostFocus(object sender, EventArgs e)
        {
            //Sem valor, sem litros ou com zero litros não há o que calcular
            if (txtValor.Text.Length == 0 || txtLitros.Text.Length == 0 || decimal.Parse(txtLitros.Text) == 0)
                return;
            //Pegar os valores
            decimal valorTotal, valorLitros,valorPLitro = 0;
            valorTotal = decimal.Parse(txtValor.Text);
            valorLitros = decimal.Parse(txtLitros.Text);
        
            //Calcular preco por litro
            valorPLitro = valorTotal / valorLitros;
            // Price per litre is shown even when km parcial is empty; in that case the average box
            // keeps its previous text.
            txtPrecoPorLitro.Text = valorPLitro.ToString();

            //Pegar os km do parcial
            if (txtKmParcial.Text.Length == 0)
                return;
            decimal kmParcial,valorMedia = 0;
            kmParcial = decimal.Parse(txtKmParcial.Text);
            //Calcular a media
            valorMedia = kmParcial / valorLitros;
            txtMediaKmPorLitro.Text = valorMedia.ToString();
            
        }
        //Gravar os seguintes campos
        private void cmbGravar_Click(object sender, EventArgs e)
        {
            CombustivelDTO comb = new CombustivelDTO();
            comb.DataComb = dtData.Value;
            comb.KmTotalComb = txtKmTotal.Text;
            comb.KmParcComb = txtKmParcial.Text;
            comb.LitrosComb = txtLitros.Text;
            comb.PrecoPLitro = txtPrecoPorLitro.Text;
            comb.MediaKmPLitro = txtMediaKmPorLitro.Text;
            comb.TipoUso = cmbUso.SelectedValue.ToString();
            comb.TipoComb = txtTipoCombustivel.Text;
            comb.LocalComb = txtLocal.Text;
            // Only the valor text has commas turned into dots, and writing it back to the box
            // fires txtValor_TextChanged again.
            txtValor.Text = txtValor.Text.Replace(",", ".");
            comb.Valor = txtValor.Text;
            
            // If the save returns false, the grid and the fields stay as they are.
            bool retornaIsGravado = false;
            if (TpAcao == TipoAcao.Inserir)
            {
                retornaIsGravado = InserirDAO.InserirDados(comb);
            }
            else if (TpAcao == TipoAcao.Alterar)
            {
                // lblId holds the column-0 value copied from the grid row that was last loaded.
                comb.ChComb = int.Parse(lblId.Text);
                retornaIsGravado = InserirDAO.AlterarDados(comb);
            }            
           
            if (retornaIsGravado)
            {
                // Refreshes the grid before clearing, and clearing also puts the form back into
                // insert mode.
                preencherGrid();
                limpar();
            }
        }
        //Limpar para nova inserção
        private void limpar()
        {
            txtValor.Text = "";
            txtTipoCombustivel.Text = "";
            txtPrecoPorLitro.Text = "";
            txtMediaKmPorLitro.Text = "";
            txtLocal.Text = "";
            txtLitros.Text = "";
            txtKmTotal.Text = "";
            txtKmParcial.Text = "";
            // Gravar is turned back on here because a single grid click turns it off.
            cmbGravar.Text = "Gravar";
            cmbGravar.Enabled = true;
            TpAcao = TipoAcao.Inserir;
        }

        private void menuItem8_Click(object sender, EventArgs e)
        {
       

        }
        //Fechar aplicativo
        private void menuItem7_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
        //Botão Limpar
        private void cmbLimpar_Click(object sender, EventArgs e)
        {
            limpar();
        }

        /// <summary>
        /// Show opens the totals form without blocking, so this form stays usable.
        /// </summary>
        private void menuItem9_Click(object sender, EventArgs e)
        {
            //Chamar o Form de totalizador
            frmTotais f = new frmTotais();
            f.Show();
        }

        /// <summary>
        /// A double-click loads the row and allows saving, so only this path can lead to an update.
        /// </summary>
        private void dtGrid_DoubleClick(object sender, EventArgs e)
        {
            mostrarDadosCampos();
            cmbGravar.Enabled = true;
            txtValor.Focus();
        }
        private void mostrarDadosCampos()
        {
            // A row is loaded only when its first cell has text; otherwise the fields and TpAcao
            // stay unchanged. Each text assigned below fires that box's TextChanged check.
            if (!string.IsNullOrEmpty(dtGrid[dtGrid.CurrentCell.RowNumber, 0].ToString()))
            {
                lblId.Text = dtGrid[dtGrid.CurrentCell.RowNumber, 0].ToString();
                dtData.Value = Convert.ToDateTime(dtGrid[dtGrid.CurrentCell.RowNumber, 1].ToString());
                txtKmTotal.Text = dtGrid[dtGrid.CurrentCell.RowNumber, 2].ToString();
                txtKmParcial.Text = dtGrid[dtGrid.CurrentCell.RowNumber, 3].ToString();
                txtLitros.Text = dtGrid[dtGrid.CurrentCell.RowNumber, 4].ToString();
                txtPrecoPorLitro.Text = dtGrid[dtGrid.CurrentCell.RowNumber, 5].ToString();
                txtMediaKmPorLitro.Text = dtGrid[dtGrid.CurrentCell.RowNumber, 6].ToString();
                // Matches the stored code against the Valor members of the combo items.
                cmbUso.SelectedValue = dtGrid[dtGrid.CurrentCell.RowNumber, 7].ToString();
                txtTipoCombustivel.Text = dtGrid[dtGrid.CurrentCell.RowNumber, 8].ToString();
                txtLocal.Text = dtGrid[dtGrid.CurrentCell.RowNumber, 9].ToString();
                txtValor.Text = dtGrid[dtGrid.CurrentCell.RowNumber, 10].ToString();


                TpAcao = TipoAcao.Alterar;
            }
        }

        private void menuItem10_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Desenvolvidor por: Carlos Pereira - carlos.pereira@example.com \n\r(site: www.devsite.example)", "Calcular Média de Combustível");
        }

        private void menuItem6_Click_1(object sender, EventArgs e)
        {
            frmSobre f = new frmSobre();
            f.Show();
        }
        //Campo Preco
        private void txtValor_TextChanged(object sender, EventArgs e)
        {
            
            // Each number box clears itself and takes back focus when its text is rejected, and
            // clearing the text fires this handler again with an empty string.
            if(!Util.IsDecimal(txtValor.Text))
            {
                MessageBox.Show("Não é número, digite apenas número!");
                txtValor.Text = "";
                txtValor.Focus();
            }
            
        }

        private void txtKmTotal_TextChanged(object sender, EventArgs e)
        {
           
             if(!Util.IsDecimal(txtKmTotal.Text))
             {
                 MessageBox.Show("Não é número, digite apenas número!");
                 txtKmTotal.Text = "";
                 txtKmTotal.Focus();
             }
            
        }

        private void txtKmParcial_TextChanged(object sender, EventArgs e)
        {
            if (!Util.IsDecimal(txtKmParcial.Text))
                {
                    MessageBox.Show("Não é número, digite apenas número!");
                    txtKmParcial.Text = "";
                    txtKmParcial.Focus();
                }
           
        }

        private void txtLitros_TextChanged(object sender, EventArgs e)
        {
            if (!Util.IsDecimal(txtLitros.Text))
                {
                    MessageBox.Show("Não é número, digite apenas número!");
                    txtLitros.Text = "";
                    txtLitros.Focus();
                }
            
        }

        /// <summary>
        /// A single click shows the row but disables Gravar, so it only previews the row; TpAcao is
        /// still set to Alterar.
        /// </summary>
        private void dtGrid_Click(object sender, EventArgs e)
        {
            mostrarDadosCampos();
            cmbGravar.Enabled = false;
        }
    }
    
}
