/*
 * Drives the volante-generation screen and checks what it produces, end to end. The UI tests run
 * inside Interface.Executar, open the quantity form as a child of the shared MDI window and click
 * its buttons by control name. Interface.Responder answers each message box and returns the texts
 * shown. The tests then check the grid, the spreadsheet read back through Arquivo and private
 * fields of the form. The last two tests check only the history and combination files that
 * generation reads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Frenzy.Tests
{
    public class GeracaoTests
    {
        /// <summary>
        /// Returns a new FrmQtd shown as a child of the singleton MDI window.
        /// </summary>
        static FrmQtd AbrirGeracao()
        {
            MDIFrenzy mdi = MDIFrenzySingleton.InstanciarMDIFrenzy();
            var qtd = new FrmQtd { MdiParent = mdi };
            mdi.Show();
            qtd.Show();
            return qtd;
        }

        static void AssertVolanteValido(string volante)
        {
            int[] nums = Volante.ConverterVolanteEmArrayInt(volante);
            Assert.Equal(15, nums.Length);
            Assert.All(nums, n => Assert.InRange(n, 1, 25));
            // Sorting and removing duplicates must give back the same sequence, so the numbers
            // must be strictly ascending with no repeats; 1,3,2 or 1,1,2 would fail.
            Assert.Equal(nums.OrderBy(n => n).Distinct(), nums);
        }

        [Fact]
        public void GerarSalvaAPlanilhaEAbreAListaDosVolantes() => Interface.Executar(() =>
        {
            FrmQtd qtd = AbrirGeracao();
            Interface.Campo<MaskedTextBox>(qtd, "txbQtd").Text = "5";
            var barra = Interface.Campo<Bunifu.Framework.UI.BunifuProgressBar>(qtd, "progressBar");
            var progressoDuranteOLaco = new List<int>();
            // Samples the bar only while 1 to 4 of the 5 volantes are stored, so finding 80 later
            // proves the bar moves inside the generation loop; 4 of 5 is 80 percent.
            barra.Invalidated += (s, e) =>
            {
                int guardados = Interface.Campo<List<string>>(qtd, "volantesGerados").Count;
                if (guardados > 0 && guardados < 5)
                    progressoDuranteOLaco.Add(barra.Value);
            };
            List<string> mensagens = Interface.Responder(DialogResult.OK, () => Interface.Clicar(qtd, "btnGerar"));
            Assert.StartsWith("Quantidade de volantes removidos com os filtros: ", mensagens.Single());
            Assert.Contains(80, progressoDuranteOLaco);

            var geracao = Assert.IsType<FrmGeracao>(MDIFrenzySingleton.InstanciarMDIFrenzy().MdiChildren.Single());
            Assert.Equal(5, Interface.Campo<DataGridView>(geracao, "dgVolantes").RowCount);
            DataTable planilha = Arquivo.LerPlanilha(Arquivo.PlanilhaDeVolantesGerados, Arquivo.NomeDaAba);
            Assert.Equal(new[] { "Nº", "Volante", "Score" }, planilha.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(new[] { "1", "2", "3", "4", "5" }, planilha.Rows.Cast<DataRow>().Select(r => (string)r[0]));
            Assert.Equal(5, planilha.Rows.Cast<DataRow>().Select(r => r[1]).Distinct().Count());
            // Column 1 holds the volante and column 2 a score that must fall in 1 to 100.
            foreach (DataRow linha in planilha.Rows)
            {
                AssertVolanteValido((string)linha[1]);
                Assert.InRange(int.Parse((string)linha[2]), 1, 100);
            }
        });

        [Fact]
        public void QuantidadeVaziaOuAcimaDeDezMilERecusada() => Interface.Executar(() =>
        {
            FrmQtd qtd = AbrirGeracao();
            var txbQtd = Interface.Campo<MaskedTextBox>(qtd, "txbQtd");
            // 20000 is over the limit. After this refusal the field is set back to 2, and an empty
            // field gets the same reset.
            txbQtd.Text = "20000";
            Assert.Equal(new[] { "A quantidade solicitada não pode ser maior que 10 mil!" },
                Interface.Responder(DialogResult.OK, () => Interface.Clicar(qtd, "btnGerar")));
            Assert.Equal("2", txbQtd.Text.Trim());
            txbQtd.Text = "";
            Assert.StartsWith("Erro ao gerar a quantidade solicitada!", Interface.Responder(DialogResult.OK, () => Interface.Clicar(qtd, "btnGerar")).Single());
            Assert.Equal("2", txbQtd.Text.Trim());
            // Neither refusal opens the generation screen.
            Assert.Same(qtd, MDIFrenzySingleton.InstanciarMDIFrenzy().MdiChildren.Single());
        });

        [Fact]
        public void GerarParaUmConcursoPassadoCortaOHistoricoEDevolveVolantesQuePassamNosFiltros() => Interface.Executar(() =>
        {
            List<string> sorteios = Arquivo.CarregarHistoricoDeSorteios();
            var qtd = new FrmQtd();
            // Passing 30 cuts the loaded history list in place to the 29 draws checked below, and
            // asks for 3 volantes.
            List<string> volantes = qtd.GerarVolantes(3, 30, sorteios, Arquivo.CarregarTodasAsPossibilidades());

            Assert.Equal(29, sorteios.Count);
            // Only the text before the first $ must be unique.
            Assert.Equal(3, volantes.Select(v => v.Split('$')[0]).Distinct().Count());
            foreach (string gerado in volantes)
            {
                string[] partes = gerado.Split('$');
                AssertVolanteValido(partes[0]);
                var volante = new Volante();
                volante.ProcessarVolanteDasPossibilidades(partes[0]);
                // Running the private AplicarFiltros again on the parsed volante must give back
                // the generated string exactly.
                Assert.Equal(gerado, Interface.Chamar(qtd, "AplicarFiltros", volante));
            }
        });

        [Fact]
        public void HistoricoTemUmSorteioPorLinhaDoMaisAntigoAoMaisRecente()
        {
            List<string> sorteios = Arquivo.CarregarHistoricoDeSorteios();
            string[] linhas = File.ReadAllLines(Arquivo.HistoricoDeSorteios);
            Assert.True(sorteios.Count >= 4);
            Assert.Equal(linhas.First(), sorteios.First());
            // The loader's last entry matches the file's last non-blank line, so trailing empty
            // lines are skipped.
            Assert.Equal(linhas.Last(l => l.Trim().Length > 0), sorteios.Last());
            Assert.All(sorteios, AssertVolanteValido);
        }

        [Fact]
        public void PossibilidadesSaoTodasAsCombinacoesDe15NumerosEm25()
        {
            List<string> possibilidades = Arquivo.CarregarTodasAsPossibilidades();
            // 3268760 is C(25,15), the number of ways to choose 15 numbers from 25.
            Assert.Equal(3268760, possibilidades.Count);
            Assert.Equal(Volante.ConverterVolanteEmString(Enumerable.Range(1, 15).ToArray()), possibilidades.First());
            Assert.Equal(Volante.ConverterVolanteEmString(Enumerable.Range(11, 15).ToArray()), possibilidades.Last());
            // A strict ordinal increase from 1–15 up to 11–25 proves the list is sorted and has no
            // duplicates.
            for (int i = 1; i < possibilidades.Count; i++)
                Assert.True(string.CompareOrdinal(possibilidades[i - 1], possibilidades[i]) < 0, possibilidades[i]);
        }
    }
}
