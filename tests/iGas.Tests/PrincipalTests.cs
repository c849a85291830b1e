/*
 * Exercises frmPrincipal on a fresh database. Rows are seeded through Gravar, the form is opened,
 * and the tests type, click and raise events as a user would. They then check the controls, the
 * history grid and the rows InserirDAO returns. Together they cover the start-up view, derived
 * fields and saving, the combo lists, the litros warning, editing from the history, clearing, and
 * the Sobre and Sair menus.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PocketPCMediaCombustivel.Tests
{
    public class PrincipalTests : Janelas
    {
        [Fact]
        public void Inicio_MostraDonoListasEHistoricoDoMaisNovo()
        {
            // Two fills a day apart; the asserts at the end expect the grid to list the newer one
            // first.
            Gravar(DateTime.Today.AddDays(-2), "1000", "40", "200");
            Gravar(DateTime.Today.AddDays(-1), "1400", "30", "150");

            frmPrincipal form = Abrir<frmPrincipal>();

            // Expected owner name: the first comma part of the account's full-name field in
            // /etc/passwd, or the login name when that part is empty.
            string[] conta = File.ReadLines("/etc/passwd").Select(linha => linha.Split(':')).First(campos => campos[0] == Environment.UserName);
            string nomeCompleto = conta[4].Split(',')[0];
            Assert.Equal(nomeCompleto.Length > 0 ? nomeCompleto : conta[0], Texto(form, "lblNome"));
            Assert.Equal(new[] { "<< Selecione >>", "Urbano", "Estrada" }, Itens(form, "cmbUso"));
            Assert.Equal(new[] { "<< Selecione >>", "Gasolina", "Álcool", "Diesel", "BioDiesel", "Gás" }, Itens(form, "cmbTipoCombustivel"));
            DataGrid grade = Campo<DataGrid>(form, "dtGrid");
            Assert.Equal(2, ((DataTable)grade.DataSource).Rows.Count);
            // Column 2 holds the km total.
            Assert.Equal("1400", grade[0, 2].ToString());
            Assert.Equal("1000", grade[1, 2].ToString());
        }

        [Fact]
        public void Gravar_CalculaCamposGravaEAtualizaOHistorico()
        {
            // The km parcial of the new fill is measured from this one at 1000 km.
            Gravar(DateTime.Today.AddDays(-7), "1000", "40", "200");
            frmPrincipal form = Abrir<frmPrincipal>();

            Digitar(form, "txtValor", "150");
            Digitar(form, "txtKmTotal", "1450");
            // The km parcial is worked out when the km total loses focus: 1450 - 1000 = 450.
            Evento(Campo<TextBox>(form, "txtKmTotal"), "OnLostFocus");
            Assert.Equal("450", Texto(form, "txtKmParcial"));
            // Typing litros fills the derived fields: 150 / 30 = 5 per liter and 450 / 30 = 15 km
            // per liter.
            Digitar(form, "txtLitros", "30");
            Assert.Equal("5", Texto(form, "txtPrecoPorLitro"));
            Assert.Equal("15", Texto(form, "txtMediaKmPorLitro"));
            // SelectedValue takes the stored code, not the shown text.
            Campo<ComboBox>(form, "cmbUso").SelectedValue = "E";
            Campo<ComboBox>(form, "cmbTipoCombustivel").SelectedValue = "Diesel";
            Digitar(form, "txtLocal", "Posto da estrada");
            Clicar(form, "cmbGravar");

            // Rows come back newest first, so row 0 is the fill just saved.
            DataRow novo = Registros().Rows[0];
            Assert.Equal(2, Registros().Rows.Count);
            // Columns after the first two: km total, km parcial, litros, price, average, use,
            // fuel, place and valor.
            Assert.Equal(new[] { "1450", "450", "30", "5", "15", "E", "Diesel", "Posto da estrada", "150" },
                novo.ItemArray.Skip(2).Select(Convert.ToString).ToArray());
            Assert.Equal(2, ((DataTable)Campo<DataGrid>(form, "dtGrid").DataSource).Rows.Count);
            // A successful save empties the typed fields.
            Assert.All(new[] { "txtValor", "txtKmTotal", "txtKmParcial", "txtLitros", "txtLocal" },
                nome => Assert.Equal("", Texto(form, nome)));
        }

        [Fact]
        public void UsoETipoComb_SoAceitamItensDaListaEGravarGrava()
        {
            frmPrincipal form = Abrir<frmPrincipal>();
            Digitar(form, "txtValor", "200");
            Digitar(form, "txtLitros", "40");
            Campo<ComboBox>(form, "cmbUso").SelectedValue = "U";
            Campo<ComboBox>(form, "cmbTipoCombustivel").SelectedValue = "Gasolina";

            // Text that only begins an item leaves the chosen item in place, so the row still gets
            // U and Gasolina.
            Digitar(form, "cmbUso", "Urb");
            Digitar(form, "cmbTipoCombustivel", "Gas");
            Assert.Equal("Urbano", Texto(form, "cmbUso"));
            Assert.Equal("Gasolina", Texto(form, "cmbTipoCombustivel"));
            Clicar(form, "cmbGravar");

            DataRow novo = Registros().Rows[0];
            Assert.Equal(new object[] { "U", "Gasolina" }, new[] { novo["TIPOUSO"], novo["TIPO_COMB"] });
        }

        [Fact]
        public void Gravar_SemLitros_AvisaENaoGrava()
        {
            frmPrincipal form = Abrir<frmPrincipal>();

            // Even with every field empty, the warning is about litros.
            string aviso = Mensagem(() => Clicar(form, "cmbGravar"));
            Assert.Equal("Favor digite a quantidade de litros!", aviso);
            Digitar(form, "txtValor", "100");
            // A valor without litros gets the same warning, and neither click writes a row.
            aviso = Mensagem(() => Clicar(form, "cmbGravar"));

            Assert.Equal("Favor digite a quantidade de litros!", aviso);
            Assert.Equal(0, Registros().Rows.Count);
        }

        [Fact]
        public void Historico_CarregaOAbastecimentoEGravarAltera()
        {
            // Three fills; the one at 1000 km sits in grid row 1 because the newest is listed
            // first.
            Gravar(DateTime.Today.AddDays(-3), "600", "40", "200");
            Gravar(DateTime.Today.AddDays(-2), "1000", "40", "200");
            Gravar(DateTime.Today.AddDays(-1), "1400", "30", "150");
            frmPrincipal form = Abrir<frmPrincipal>();
            TabControl abas = Campo<TabControl>(form, "tabControl1");
            // The history is on the second tab; clicking a row must bring the form back to the
            // first.
            abas.SelectedIndex = 1;

            DataGrid grade = Campo<DataGrid>(form, "dtGrid");
            // Clicking the middle fill loads it into the fields and makes the next Gravar alter it
            // instead of inserting.
            grade.CurrentCell = new DataGridCell(1, 0);
            Evento(grade, "OnClick");

            Assert.Equal(0, abas.SelectedIndex);
            Assert.Equal("1000", Texto(form, "txtKmTotal"));
            Assert.Equal("200", Texto(form, "txtValor"));
            // Measured against the fill before it: 1000 - 600 = 400.
            Evento(Campo<TextBox>(form, "txtKmTotal"), "OnLostFocus");
            Assert.Equal("400", Texto(form, "txtKmParcial"));
            Digitar(form, "txtLocal", "Outro posto");
            Clicar(form, "cmbGravar");

            DataTable registros = Registros();
            // Still three rows: only the chosen row changed, the newest kept its place.
            Assert.Equal(3, registros.Rows.Count);
            Assert.Equal("Outro posto", registros.Rows[1]["LOCAL_COMBO"]);
            Assert.Equal("Posto", registros.Rows[0]["LOCAL_COMBO"]);
        }

        [Fact]
        public void Limpar_EsvaziaOsCamposEOProximoGravarInsere()
        {
            Gravar(DateTime.Today.AddDays(-1), "1000", "40", "200");
            frmPrincipal form = Abrir<frmPrincipal>();
            Campo<TabControl>(form, "tabControl1").SelectedIndex = 1;
            DataGrid grade = Campo<DataGrid>(form, "dtGrid");
            grade.CurrentCell = new DataGridCell(0, 0);
            Evento(grade, "OnClick");

            // Limpar must also leave edit mode; otherwise the Gravar below would change the loaded
            // row and the count would stay at one.
            Clicar(form, "cmbLimpar");
            Assert.All(new[] { "txtValor", "txtKmTotal", "txtLitros", "txtLocal" },
                nome => Assert.Equal("", Texto(form, nome)));
            Digitar(form, "txtValor", "90");
            Digitar(form, "txtLitros", "20");
            Clicar(form, "cmbGravar");

            Assert.Equal(2, Registros().Rows.Count);
        }

        [Fact]
        public void Instrucao_MostraAsInstrucoes()
        {
            frmPrincipal form = Abrir<frmPrincipal>();

            Assert.Contains("Gravar", Texto(form, "txtInstrucao"));
        }

        [Fact]
        public void Sobre_MostraOTextoEFecharFecha()
        {
            frmPrincipal form = Abrir<frmPrincipal>();

            // Second menu, second item opens Sobre.
            form.Menu.MenuItems[1].MenuItems[1].PerformClick();
            frmSobre sobre = Aberto<frmSobre>();
            Assert.Contains("Versão 1.2 Beta", Texto(sobre, "textBox1"));
            Assert.Contains("Carlos Pereira", Texto(sobre, "textBox1"));
            Clicar(sobre, "cmdFechar");

            Assert.Empty(Application.OpenForms.OfType<frmSobre>());
        }

        [Fact]
        public void Sair_FechaAJanelaPrincipal()
        {
            frmPrincipal form = Abrir<frmPrincipal>();

            // First menu, second item is Sair.
            form.Menu.MenuItems[0].MenuItems[1].PerformClick();

            Assert.True(form.IsDisposed);
        }

        private static string[] Itens(Control form, string nome)
        {
            ComboBox lista = Campo<ComboBox>(form, nome);
            // GetItemText gives each item's text as the list shows it.
            return lista.Items.Cast<object>().Select(lista.GetItemText).ToArray();
        }
    }
}
