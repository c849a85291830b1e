/*
 * Checks rules that need no open form: which texts count as decimals, rejection of an ordering
 * that is not a column list, and whole-day differences between two times.
 */
using System;
using PocketPCMediaCombustivel.Code;
using Xunit;

namespace PocketPCMediaCombustivel.Tests
{
    public class RegrasTests
    {
        [Fact]
        public void IsDecimal_AceitaSoNumerosComPonto()
        {
            // An empty text counts as decimal; a comma or a second dot does not.
            Assert.All(new[] { "12", "12.5", ".5", "" }, texto => Assert.True(Util.IsDecimal(texto), texto));
            Assert.All(new[] { "12,5", "abc", "1.2.3" }, texto => Assert.False(Util.IsDecimal(texto), texto));
        }

        [Fact]
        public void BuscarDadosTop1_RecusaOrdemQueNaoSejaListaDeColunas()
        {
            Assert.Throws<ArgumentException>(() => InserirDAO.buscarDadosTop1("DATA_COMB; DELETE FROM TB_COMBUSTIVEL"));
            Assert.Throws<ArgumentException>(() => InserirDAO.buscarDadosTop1(null));
        }

        [Fact]
        public void DateDiff_ContaSoDiasInteiros()
        {
            DateTime inicio = new DateTime(2026, 1, 10, 8, 0, 0);

            using (frmTotais totais = new frmTotais())
            {
                // 2 days 23 hours apart counts as 2; swapping the arguments gives -2.
                Assert.Equal(2, totais.dateDiff(inicio.AddDays(2).AddHours(23), inicio));
                Assert.Equal(-2, totais.dateDiff(inicio, inicio.AddDays(2).AddHours(23)));
            }
        }
    }
}
