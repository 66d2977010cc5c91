using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Frenzy.Tests
{
    public class ConferenciaTests
    {
        const string Volante1 = "01 02 03 04 05 06 07 08 09 10 11 12 13 14 15";
        const string Volante2 = "03 05 06 08 09 10 11 12 14 15 16 19 21 24 25";

        static FrmDadosConferirApostas AbrirConferencia()
        {
            MDIFrenzy mdi = MDIFrenzySingleton.InstanciarMDIFrenzy();
            var conferir = new FrmDadosConferirApostas { MdiParent = mdi };
            mdi.Show();
            conferir.Show();
            return conferir;
        }

        static string Acertos(string volante, int concurso) =>
            Volante.ConverterVolanteEmArrayInt(volante).Intersect(Volante.ConverterVolanteEmArrayInt(Arquivo.CarregarHistoricoDeSorteios()[concurso - 1])).Count().ToString();

        static List<string> Adicionar(FrmDadosConferirApostas conferir, string volante)
        {
            Interface.Campo<MaskedTextBox>(conferir, "txbVolante").Text = volante;
            return Interface.Responder(DialogResult.OK, () => Interface.Clicar(conferir, "btnAdicionar"));
        }

        static List<string> Conferir(FrmDadosConferirApostas conferir, int concurso)
        {
            Interface.Campo<MaskedTextBox>(conferir, "txbConcurso").Text = concurso.ToString();
            return Interface.Responder(DialogResult.OK, () => Interface.Clicar(conferir, "btnConferir"));
        }

        /// <summary>
        /// What btnImportar_Click does once its dialog has given the file.
        /// </summary>
        static List<string> Importar(FrmDadosConferirApostas conferir, string arquivo)
        {
            typeof(FrmDadosConferirApostas).GetField("planilhaComVolantesGerados", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .SetValue(conferir, arquivo);
            return Interface.Responder(DialogResult.OK, () => Interface.Chamar(conferir, "CarregaDadosExcel"));
        }

        static DataTable Grade(FrmDadosConferirApostas conferir) => (DataTable)Interface.Campo<DataGridView>(conferir, "dgApostas").DataSource;

        [Fact]
        public void VolantesDigitadosSaoConferidosContraOConcursoEscolhido() => Interface.Executar(() =>
        {
            FrmDadosConferirApostas conferir = AbrirConferencia();
            int ultimo = Arquivo.CarregarHistoricoDeSorteios().Count;
            Assert.Equal(ultimo.ToString(), Interface.Campo<MaskedTextBox>(conferir, "txbConcurso").Text.Trim());

            Assert.Empty(Adicionar(conferir, Volante1));
            Assert.Empty(Adicionar(conferir, Volante2));
            Assert.StartsWith("Erro: Volante com número(s) repetido(s)!", Adicionar(conferir, "01 01 03 04 05 06 07 08 09 10 11 12 13 14 15").Single());
            Assert.StartsWith("Erro ao ler números do volante", Adicionar(conferir, "").Single());

            Assert.StartsWith("11 Acertos: ", Conferir(conferir, ultimo - 1).Single());
            Assert.Equal(new[] { Acertos(Volante1, ultimo - 1), Acertos(Volante2, ultimo - 1) }, Grade(conferir).Rows.Cast<DataRow>().Select(r => (string)r["Acertos"]));
            Assert.True(Interface.Campo<Control>(conferir, "BtnSalvar").Enabled);
        });

        [Fact]
        public void SalvarGravaAGradeConferidaNaPlanilhaEscolhida() => Interface.Executar(() =>
        {
            FrmDadosConferirApostas conferir = AbrirConferencia();
            Adicionar(conferir, Volante1);
            Adicionar(conferir, Volante2);
            Conferir(conferir, 1);
            string caminho = Path.Combine(Path.GetTempPath(), "frenzy-conferidos.xls");
            File.Delete(caminho);

            Interface.Responder(DialogResult.OK, () => Interface.Clicar(conferir, "BtnSalvar"), caminho);

            DataTable salva = Arquivo.LerPlanilha(caminho, Arquivo.NomeDaAba);
            Assert.Equal(new[] { "Nº", "Volante", "Acertos" }, salva.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(new[] { "1", Volante1, Acertos(Volante1, 1), "2", Volante2, Acertos(Volante2, 1) },
                salva.Rows.Cast<DataRow>().SelectMany(r => r.ItemArray.Cast<string>()));
        });

        [Fact]
        public void PlanilhaGeradaEImportadaEConferida() => Interface.Executar(() =>
        {
            Arquivo.GravarVolantesGerados(new List<string> { "01 02 03 04 05 06 07 08 09 10 11 12 13 14 26 $75", Volante2 + " $100" });
            FrmDadosConferirApostas conferir = AbrirConferencia();
            Assert.Empty(Importar(conferir, Arquivo.PlanilhaDeVolantesGerados));
            Assert.Equal(new[] { "Nº", "Volante", "Acertos" }, Grade(conferir).Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.StartsWith("O 1º volante está inválido!", Conferir(conferir, 2).Single());

            Grade(conferir).Rows[0]["Volante"] = Volante1;
            Assert.StartsWith("11 Acertos: ", Conferir(conferir, 2).Single());
            Assert.Equal(new[] { Acertos(Volante1, 2), Acertos(Volante2, 2) }, Grade(conferir).Rows.Cast<DataRow>().Select(r => (string)r["Acertos"]));
        });

        [Fact]
        public void ImportarArquivoQueNaoEPlanilhaMostraOErro() => Interface.Executar(() =>
        {
            FrmDadosConferirApostas conferir = AbrirConferencia();
            Assert.StartsWith("Erro: ", Importar(conferir, Arquivo.HistoricoDeSorteios).Single());
            Assert.True(Interface.Campo<bool>(conferir, "possuiErro"));
            Assert.Null(Grade(conferir));
        });

        [Fact]
        public void ConferirRecusaConcursoForaDoHistoricoEGradeVazia() => Interface.Executar(() =>
        {
            FrmDadosConferirApostas conferir = AbrirConferencia();
            int ultimo = Arquivo.CarregarHistoricoDeSorteios().Count;
            Assert.StartsWith("Não há volante informado", Conferir(conferir, 1).Single());
            Adicionar(conferir, Volante1);
            Assert.Equal("Informe um concurso válido!\nDica: O concurso mais recente é o " + ultimo, Conferir(conferir, 0).Single());
            Assert.StartsWith("Informe um concurso válido!", Conferir(conferir, ultimo + 1).Single());
            Assert.Equal("", (string)Grade(conferir).Rows[0]["Acertos"]);
        });

        [Theory]
        [InlineData(Volante1, "")]
        [InlineData("01 02 0x 04 05 06 07 08 09 10 11 12 13 14 15", "numeroInvalido")]
        [InlineData("01 02 03 04 05 06 07 08 09 10 11 12 13 14 26", "foraDoIntervalo")]
        [InlineData("01 02 03 04 05 06 07 08 09 10 11 12 13 14 02", "numeroRepetido")]
        public void ValidarNumerosDeVolanteDizOQueHaDeErrado(string volante, string resposta)
        {
            Assert.Equal(resposta, new FrmDadosConferirApostas().ValidarNumerosDeVolante(volante));
        }
    }
}
