/*
 * Opens Totais from the first item of frmPrincipal's first menu and checks the sums and the
 * spending per day, month and year it derives from the fills since the first one.
 */
using System;
using Xunit;

namespace PocketPCMediaCombustivel.Tests
{
    public class TotaisTests : Janelas
    {
        [Fact]
        public void Totais_SomaEMediaPorDiaMesEAno()
        {
            // Day spending is total valor over days since the first fill: 300 / 10 = 30.00, then
            // 30 × 30 = 900 a month and 30 × 365 = 10950 a year.
            Gravar(DateTime.Today.AddDays(-10), "1000", "40", "100");
            Gravar(DateTime.Today.AddDays(-4), "1400", "30", "200");
            frmPrincipal form = Abrir<frmPrincipal>();

            form.Menu.MenuItems[0].MenuItems[0].PerformClick();

            frmTotais totais = Aberto<frmTotais>();
            Assert.Equal("300", Texto(totais, "lblValorDATA"));
            Assert.Equal("2400", Texto(totais, "lblTotalKMData"));
            Assert.Equal("70", Texto(totais, "lblTotalLitrosData"));
            Assert.Equal("30.00", Texto(totais, "lblPorDiaData"));
            Assert.Equal("900", Texto(totais, "lblPorMesData"));
            Assert.Equal("10950", Texto(totais, "lblPorAnoData"));
        }

        [Fact]
        public void Totais_PrimeiroAbastecimentoHoje_ContaUmDia()
        {
            // A first fill made today counts as one day, so 50 / 1 = 50.00 a day and 50 × 30 =
            // 1500 a month.
            Gravar(DateTime.Now, "1000", "40", "50");
            frmPrincipal form = Abrir<frmPrincipal>();

            form.Menu.MenuItems[0].MenuItems[0].PerformClick();

            frmTotais totais = Aberto<frmTotais>();
            Assert.Equal("50.00", Texto(totais, "lblPorDiaData"));
            Assert.Equal("1500", Texto(totais, "lblPorMesData"));
        }

        [Fact]
        public void Totais_SemAbastecimentos_DeixaOsValoresEmBranco()
        {
            // With no rows, the labels checked here stay blank.
            frmPrincipal form = Abrir<frmPrincipal>();

            form.Menu.MenuItems[0].MenuItems[0].PerformClick();

            frmTotais totais = Aberto<frmTotais>();
            Assert.All(new[] { "lblValorDATA", "lblTotalKMData", "lblTotalLitrosData", "lblPorDiaData", "lblPorAnoData" },
                nome => Assert.Equal("", Texto(totais, nome)));
        }
    }
}
