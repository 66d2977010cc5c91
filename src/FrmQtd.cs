/*
 * Collects a batch size from the user, draws random candidates from the full list of
 * possibilities, and keeps only those that pass a similarity check and a chain of scoring filters.
 * btnGerar_Click checks the box and calls the private GerarVolantes, which loads possibilities and
 * draw history through Arquivo, loops until enough candidates are accepted, saves them and swaps
 * this form for FrmGeracao. The public GerarVolantes overload runs the same loop on lists handed
 * in by the caller, after cutting the history back to a given contest and running DefinirFiltros,
 * and returns the accepted list instead of saving it. Both paths share volantesGerados,
 * historicoDeSorteios and todasAsPossibilidades, which AplicarFiltros and TemVolanteMuitoParecido
 * read, so these must be loaded before the loop starts; DestrutorLocal replaces them with empty
 * lists afterwards.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using static System.Convert;
using static System.Math;

namespace Frenzy
{
    public partial class FrmQtd : Form
    {
        /// <summary>
        /// Blocks a second click while a batch is running; set in btnGerar_Click and cleared in its
        /// catch path, while the success path closes the form instead.
        /// </summary>
        private bool estaGerando;
        /// <summary>
        /// Percentage from 0 to 100 written by the generation loop and also read by
        /// TimerProgressBar_Tick.
        /// </summary>
        private int progresso;
        /// <summary>
        /// Counts candidates dropped by the similarity check or by AplicarFiltros in the form's own
        /// path; it is only reported, never used for control flow.
        /// </summary>
        private int qtdVolantesRemovidos;
        /// <summary>
        /// Accepted entries in the form "numbers$score" built by AplicarFiltros; every new
        /// candidate is compared against all of them.
        /// </summary>
        private List<string> volantesGerados = new List<string>();
        /// <summary>
        /// Draw history as strings; AplicarFiltros treats the last element as the latest draw and
        /// the one before it as the penultimate.
        /// </summary>
        private List<string> historicoDeSorteios = new List<string>();
        private List<string> todasAsPossibilidades = new List<string>();
        /// <summary>
        /// Each mediaAbsoluta double holds a running sum while DefinirFiltros loops and the mean
        /// once it divides; the int beside it is that mean rounded away from zero.
        /// </summary>
        private double mediaAbsolutaDeNumerosRepetidosDoUltimoSorteio;
        private int mediaDeNumerosRepetidosDoUltimoSorteio;
        private double mediaAbsolutaDeNumerosPares;
        private double mediaAbsolutaDeNumerosImpares;
        private int mediaDeNumerosPares;
        private int mediaDeNumerosImpares;
        private double mediaAbsolutaPrimeiraSequencia;
        private int mediaPrimeiraSequencia;
        private double mediaAbsolutaSegundaSequencia;
        private int mediaSegundaSequencia;
        private double mediaAbsolutaDeSequenciaVazia;
        private int mediaDeSequenciaVazia;
        private double mediaAbsolutaDeSomatorios;
        private int mediaDeSomatorios;
        private double mediaAbsolutaDeNumerosPrimos;
        private int mediaDeNumerosPrimos;
        private double mediaAbsolutaDeNumerosFibonacci;
        private int mediaDeNumerosFibonacci;
        private double mediaAbsolutaDeNumerosQuentes;
        private int mediaDeNumerosQuentes;
        /// <summary>
        /// Overwritten by every CarregarNumerosQuentes call, so it only reflects the three strings
        /// of the latest call.
        /// </summary>
        private List<int> numerosQuentes = new List<int>();
        private double mediaAbsolutaDeNumerosFrios;
        private int mediaDeNumerosFrios;
        /// <summary>
        /// Overwritten by every CarregarNumerosFrios call with the numbers from 1 to 25 missing
        /// from all three strings of that call.
        /// </summary>
        private List<int> numerosFrios = new List<int>();
        private double mediaAbsolutaDeAlinhamentoDinamico;
        private int mediaDeAlinhamentoDinamico;
        private double mediaAbsolutaDeMultiplosDe3;
        private int mediaDeMultiplosDe3;
        private double mediaAbsolutaDeMultiplosDe4;
        private int mediaDeMultiplosDe4;
        private double mediaAbsolutaDeMultiplosDe5;
        private int mediaDeMultiplosDe5;
        private double mediaAbsolutaDeMultiplosDe6;
        private int mediaDeMultiplosDe6;
        private double mediaAbsolutaDeProgressaoPeloDobro;
        private int mediaDeProgressaoPeloDobro;
        private double mediaAbsolutaDeSequenciaModesta;
        private int mediaDeSequenciaModesta;
        
        public FrmQtd()
        {
            InitializeComponent();
            // The form is not shown yet at this point, so Frm_GV_Qtd_Load sets the focus again.
            txbQtd.Focus();
        }

        private void Frm_GV_Qtd_Load(object sender, EventArgs e)
        {
            // Resets the box to the default batch size of 2 each time the form loads.
            txbQtd.Text = "2";
            txbQtd.Focus();
        }

        private void btnGerar_Click(object sender, EventArgs e)
        {
            if (!estaGerando)
            {
                // An empty box fails to parse here, inside the try, so it takes the error path.
                try
                {
                    // The mask "00000" accepts up to 99999, so anything above 10000 is turned away
                    // here and the box is reset to 2.
                    if (ToInt32(txbQtd.Text) > 10000)
                    {
                        MessageBox.Show("A quantidade solicitada não pode ser maior que 10 mil!");
                        txbQtd.Text = "2";
                        txbQtd.Focus();
                        return;
                    }

                    // Locks navigation and the input box before the loop starts, because the loop
                    // holds the UI thread until the batch is done.
                    Cursor = Cursors.AppStarting;
                    btnInicio.Enabled = false;
                    txbQtd.Enabled = false;
                    estaGerando = true;

                    // The timer is started before GerarVolantes, but it can only tick when
                    // messages are pumped, for instance while the closing MessageBox is open.
                    TimerProgressBar.Enabled = true;
                    TimerProgressBar.Start();
                    GerarVolantes(ToInt32(txbQtd.Text));
                }
                catch (Exception erro)
                {
                    MessageBox.Show("Erro ao gerar a quantidade solicitada! Tente novamente... \n\n" + erro, "Erro ao Gerar Volantes");
                    // Clears the shared lists and re-enables the controls so another attempt
                    // starts from a clean state.
                    DestrutorLocal();
                    TimerProgressBar.Stop();
                    Cursor = Cursors.Default;
                    estaGerando = false;
                    txbQtd.Text = "2";
                    txbQtd.Focus();
                }
            }
            else { MessageBox.Show("Aguarde a geração dos volantes!"); }
        }
        
        /// <summary>
        /// Runs the whole batch on the UI thread, with Refresh calls to repaint the label and bar
        /// while the loop blocks.
        /// </summary>
        private void GerarVolantes(int quantidadeSolicitada)
        {
            lblCarregando.Text = "Preparando-se...";
            lblCarregando.Enabled = true;
            lblCarregando.Visible = true;
            lblCarregando.Refresh();

            // Both lists are loaded afresh on every run; AplicarFiltros indexes the history at
            // Count-1 and Count-2, so it needs at least two draws.
            todasAsPossibilidades = Arquivo.CarregarTodasAsPossibilidades();
            historicoDeSorteios = Arquivo.CarregarHistoricoDeSorteios();
            var rnd = new Random();
            // A single Volante instance is reused for every candidate, so its attributes are reset
            // before each one is processed.
            var volante = new Volante();

            // Re-reads the box for the progress base; this equals quantidadeSolicitada when called
            // from btnGerar_Click.
            int qtdOriginal = ToInt32(txbQtd.Text);

            lblCarregando.Text = "  Gerando...";
            lblCarregando.Refresh();
            progressBar.Enabled = true;
            progressBar.Visible = true;

            while (quantidadeSolicitada > 0)
            {
                // Progress counts accepted entries, not attempts: with qtdOriginal 4 and 3 left it
                // is 25.0; with 8 and 7 left it is 12.5, which Round (to even) turns into 12. It
                // stays below 100 inside the loop.
                double progressoAux = (100.0 / qtdOriginal) * (qtdOriginal - quantidadeSolicitada);
                progresso = ToInt32(Round(progressoAux));
                // TimerProgressBar cannot tick while this loop holds the UI thread, so progresso is
                // shown here.
                progressBar.Value = progresso;
                progressBar.Refresh();

                // Picks an index from 0 to Count-1 with replacement, so the same possibility can
                // come up again; an empty list makes the indexing throw, which ends in the click's
                // catch.
                int randomico = rnd.Next(todasAsPossibilidades.Count);
                // The similarity check only runs once at least one entry has been accepted, so the
                // first candidate goes straight to the filters.
                if (volantesGerados.Count > 0 && TemVolanteMuitoParecido(todasAsPossibilidades[randomico]) == true) { qtdVolantesRemovidos++; continue; }
                volante.ZerarAtributos();
                volante.ProcessarVolanteDasPossibilidades(todasAsPossibilidades[randomico]);

                string retorno = AplicarFiltros(volante);
                // AplicarFiltros returns an empty string on rejection, so any longer result is an
                // accepted entry. Only acceptances decrement the counter, so the number of passes
                // depends on how many candidates are rejected.
                if (retorno.Length > 1)
                {
                    volantesGerados.Add(retorno);
                    quantidadeSolicitada--;
                }
                else { qtdVolantesRemovidos++; continue; }
            }
            
            MessageBox.Show("Quantidade de volantes removidos com os filtros: " + qtdVolantesRemovidos);
            // Saves the batch before DestrutorLocal replaces volantesGerados with an empty list.
            Arquivo.GravarVolantesGerados(volantesGerados);
            DestrutorLocal();
            Cursor = Cursors.Default;

            // This form is closed before the next one is opened under the MDI parent from
            // MDIFrenzySingleton.
            Close();
            var f = new FrmGeracao() { MdiParent = MDIFrenzySingleton.InstanciarMDIFrenzy() };
            f.Show();
        }

        //Método que é chamado pela deconferência, para gerar quantidade igual a acertos
        public List<string> GerarVolantes(int quantidadeSolicitada, int ultimoConcurso, List<string> sorteios, List<string> possibilidades)
        {
            // The caller's lists are assigned by reference, so the RemoveAt calls below shrink the
            // caller's sorteios list as well.
            historicoDeSorteios = sorteios;
            todasAsPossibilidades = possibilidades;
            int antigo = historicoDeSorteios.Count;

            //Traz o histórico ao status da época do sorteio, pronto para usarmos os filtros
            for (int i = ultimoConcurso - 1; i < antigo; i++)
            {
                historicoDeSorteios.RemoveAt(historicoDeSorteios.Count - 1);
            }
            // DefinirFiltros divides by Count-3, so it needs at least four remaining draws; with
            // three the hot and cold means become 0/0 and the int conversion throws.
            DefinirFiltros(historicoDeSorteios);

            var rnd = new Random();
            var volante = new Volante();

            int randomico = 0;

            string retorno = "";

            // Same acceptance loop as the form path, with no progress display and no removal
            // count.
            while (quantidadeSolicitada > 0)
            {
                randomico = rnd.Next(todasAsPossibilidades.Count);
                // TemVolanteMuitoParecido takes its threshold from txbQtd.Text rather than from
                // quantidadeSolicitada, so here it uses whatever the box holds (the designer sets
                // 2).
                if (volantesGerados.Count > 0 && TemVolanteMuitoParecido(todasAsPossibilidades[randomico]) == true) { continue; }
                volante.ZerarAtributos();
                volante.ProcessarVolanteDasPossibilidades(todasAsPossibilidades[randomico]);

                retorno = AplicarFiltros(volante);
                if (retorno.Length > 1)
                {
                    volantesGerados.Add(retorno);
                    quantidadeSolicitada--;
                }
            }

            // Returns the field itself; a later DestrutorLocal assigns a new list, so the list the
            // caller received keeps its contents.
            return volantesGerados;
        }

        ///////////////////////////////
        //Métodos de menu e navegação//
        ///////////////////////////////
        private void btnInicio_Click(object sender, EventArgs e)
        {

            // Closes this form before opening FrmHome under the shared MDI parent.
            Close();
            var f = new FrmHome
            {
                MdiParent = MDIFrenzySingleton.InstanciarMDIFrenzy()
            };
            f.Show();

        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            // Exit is handled by the static method on MDIFrenzy rather than by this form.
            MDIFrenzy.MDIFrenzy_FormClosing();
        }

        private void DefinirFiltros(List<string> historicoDeSorteios)
        {
            string quente_Ultimo_Sorteio = "";
            string quente_Penultimo_Sorteio = "";
            string quente_Antepenultimo_Sorteio = "";

            CarregarNumerosFrios(quente_Ultimo_Sorteio, quente_Penultimo_Sorteio, quente_Antepenultimo_Sorteio);
            CarregarNumerosQuentes(quente_Ultimo_Sorteio, quente_Penultimo_Sorteio, quente_Antepenultimo_Sorteio);

            // Walks from the newest pair down to the oldest: draw i+1 is measured and draw i
            // serves as its previous draw. With Count 10 this runs 9 times (i from 8 to 0), which
            // matches the Count-1 divisors below.
            for (int i = historicoDeSorteios.Count - 2; i >= 0; i--)
            {
                Volante volante_de_sorteio = new Volante();
                // Measures the later draw of the pair; all attributes summed below come from this
                // draw.
                volante_de_sorteio.ProcessarVolanteDeSorteios(historicoDeSorteios[i + 1]);

                if (i >= 0 && i < historicoDeSorteios.Count - 1)
                {
                    // Counts how many numbers of draw i+1 also appeared in draw i.
                    volante_de_sorteio.ProcessarUltimoSorteio(historicoDeSorteios[i]);
                    mediaAbsolutaDeNumerosRepetidosDoUltimoSorteio += volante_de_sorteio.QtdNumsRepetidosUltimoSorteio(volante_de_sorteio.numsVolante);
                }

                // Hot and cold counts need the three draws before draw i+1, so only i of 2 or more
                // qualifies: with Count 10 that is i from 8 to 2, 7 windows, hence the Count-3
                // divisor.
                if (i >= 2)
                {
                    quente_Ultimo_Sorteio = historicoDeSorteios[i];
                    quente_Penultimo_Sorteio = historicoDeSorteios[i - 1];
                    quente_Antepenultimo_Sorteio = historicoDeSorteios[i - 2];
                    CarregarNumerosFrios(quente_Ultimo_Sorteio, quente_Penultimo_Sorteio, quente_Antepenultimo_Sorteio);
                    CarregarNumerosQuentes(quente_Ultimo_Sorteio, quente_Penultimo_Sorteio, quente_Antepenultimo_Sorteio);

                    // Reads the lists just rebuilt by the two calls above, as each call replaces
                    // its list.
                    mediaAbsolutaDeNumerosQuentes += numerosQuentes.Count;
                    mediaAbsolutaDeNumerosFrios += numerosFrios.Count;
                }

                mediaAbsolutaDeMultiplosDe3 += volante_de_sorteio.multiplosDe3;
                mediaAbsolutaDeMultiplosDe4 += volante_de_sorteio.multiplosDe4;
                mediaAbsolutaDeMultiplosDe5 += volante_de_sorteio.multiplosDe5;
                mediaAbsolutaDeMultiplosDe6 += volante_de_sorteio.multiplosDe6;
                mediaAbsolutaDeAlinhamentoDinamico += volante_de_sorteio.alinhamentoDinamico;
                mediaAbsolutaDeNumerosPares += volante_de_sorteio.qtdPares;
                mediaAbsolutaPrimeiraSequencia += volante_de_sorteio.primeiraSequencia;
                mediaAbsolutaSegundaSequencia += volante_de_sorteio.segundaSequencia;
                mediaAbsolutaDeSequenciaVazia += volante_de_sorteio.maiorSequenciaVazia;
                mediaAbsolutaDeSomatorios += volante_de_sorteio.somatorioDoVolante;
                mediaAbsolutaDeNumerosPrimos += volante_de_sorteio.qtdPrimos;
                mediaAbsolutaDeNumerosFibonacci += volante_de_sorteio.qtdFibonacci;
                mediaAbsolutaDeProgressaoPeloDobro += volante_de_sorteio.progressaoPeloDobro;
                mediaAbsolutaDeSequenciaModesta += volante_de_sorteio.sequenciaModesta;
            }

            // Turns each sum into a mean over the Count-1 measured draws; rounding away from zero
            // sends 6.5 to 7, where the default rounding would give 6.
            mediaAbsolutaDeNumerosRepetidosDoUltimoSorteio /= (historicoDeSorteios.Count - 1);
            mediaDeNumerosRepetidosDoUltimoSorteio = Convert.ToInt32(Math.Round(mediaAbsolutaDeNumerosRepetidosDoUltimoSorteio, MidpointRounding.AwayFromZero));

            mediaAbsolutaDeSomatorios /= historicoDeSorteios.Count - 1;
            mediaDeSomatorios = Convert.ToInt32(Math.Round(mediaAbsolutaDeSomatorios, MidpointRounding.AwayFromZero));

            mediaAbsolutaDeNumerosPares /= historicoDeSorteios.Count - 1;
            // Odd counts come from 15 minus the even count, so each draw is taken to hold 15
            // numbers.
            mediaAbsolutaDeNumerosImpares = 15 - mediaAbsolutaDeNumerosPares;
            mediaDeNumerosPares = Convert.ToInt32(Math.Round(mediaAbsolutaDeNumerosPares, MidpointRounding.AwayFromZero));
            mediaDeNumerosImpares = 15 - mediaDeNumerosPares;

            mediaAbsolutaPrimeiraSequencia /= historicoDeSorteios.Count - 1;
            mediaPrimeiraSequencia = Convert.ToInt32(Math.Round(mediaAbsolutaPrimeiraSequencia, MidpointRounding.AwayFromZero));

            mediaAbsolutaSegundaSequencia /= historicoDeSorteios.Count - 1;
            mediaSegundaSequencia = Convert.ToInt32(Math.Round(mediaAbsolutaSegundaSequencia, MidpointRounding.AwayFromZero));

            mediaAbsolutaDeSequenciaVazia /= historicoDeSorteios.Count - 1;
            mediaDeSequenciaVazia = Convert.ToInt32(Math.Round(mediaAbsolutaDeSequenciaVazia, MidpointRounding.AwayFromZero));

            mediaAbsolutaDeNumerosPrimos /= historicoDeSorteios.Count - 1;
            mediaDeNumerosPrimos = Convert.ToInt32(Math.Round(mediaAbsolutaDeNumerosPrimos, MidpointRounding.AwayFromZero));

            mediaAbsolutaDeNumerosFibonacci /= historicoDeSorteios.Count - 1;
            mediaDeNumerosFibonacci = Convert.ToInt32(Math.Round(mediaAbsolutaDeNumerosFibonacci, MidpointRounding.AwayFromZero));

            // Hot and cold sums were taken over Count-3 windows only, so they use that divisor.
            mediaAbsolutaDeNumerosQuentes /= historicoDeSorteios.Count - 3;
            mediaDeNumerosQuentes = Convert.ToInt32(Math.Round(mediaAbsolutaDeNumerosQuentes, MidpointRounding.AwayFromZero));

            mediaAbsolutaDeNumerosFrios /= historicoDeSorteios.Count - 3;
            mediaDeNumerosFrios = Convert.ToInt32(Math.Round(mediaAbsolutaDeNumerosFrios, MidpointRounding.AwayFromZero));

            mediaAbsolutaDeAlinhamentoDinamico /= historicoDeSorteios.Count - 1;
            mediaDeAlinhamentoDinamico = Convert.ToInt32(Math.Round(mediaAbsolutaDeAlinhamentoDinamico, MidpointRounding.AwayFromZero));

            mediaAbsolutaDeMultiplosDe3 /= historicoDeSorteios.Count - 1;
            mediaDeMultiplosDe3 = Convert.ToInt32(Math.Round(mediaAbsolutaDeMultiplosDe3, MidpointRounding.AwayFromZero));

            mediaAbsolutaDeMultiplosDe4 /= historicoDeSorteios.Count - 1;
            mediaDeMultiplosDe4 = Convert.ToInt32(Math.Round(mediaAbsolutaDeMultiplosDe4, MidpointRounding.AwayFromZero));

            mediaAbsolutaDeMultiplosDe5 /= historicoDeSorteios.Count - 1;
            mediaDeMultiplosDe5 = Convert.ToInt32(Math.Round(mediaAbsolutaDeMultiplosDe5, MidpointRounding.AwayFromZero));

            mediaAbsolutaDeMultiplosDe6 /= historicoDeSorteios.Count - 1;
            mediaDeMultiplosDe6 = Convert.ToInt32(Math.Round(mediaAbsolutaDeMultiplosDe6, MidpointRounding.AwayFromZero));

            mediaAbsolutaDeProgressaoPeloDobro /= historicoDeSorteios.Count - 1;
            mediaDeProgressaoPeloDobro = Convert.ToInt32(Math.Round(mediaAbsolutaDeProgressaoPeloDobro, MidpointRounding.AwayFromZero));

            mediaAbsolutaDeSequenciaModesta /= historicoDeSorteios.Count - 1;
            mediaDeSequenciaModesta = Convert.ToInt32(Math.Round(mediaAbsolutaDeSequenciaModesta, MidpointRounding.AwayFromZero));
        }

        ///////////////////////////////////////////////////////////
        //Métodos de progress var e métodos auxiliares e de parada


        private void TimerProgressBar_Tick(object sender, EventArgs e)
        {
            // Caps the value at the bar's MaximumValue of 100 after reporting it; the loop's own
            // values stay below 100.
            if (progresso > 100)
            {
                MessageBox.Show("Progresso = " + progresso);
                progresso = 100;
            }
            progressBar.Value = progresso;
            progressBar.Refresh();
        }


        /// <summary>
        /// Scores one candidate by subtracting penalties of 25, 50, 75 or 100 per attribute from
        /// volante.score. A value in the hard-reject range returns an empty string at once, and
        /// after each attribute a score of 0 or less also rejects. Values not matched by any branch
        /// cost nothing. Survivors come back as "numbers$score".
        /// </summary>
        private string AplicarFiltros(Volante volante)
        {   
            // Loads the latest draw into the candidate so the repeat count below is measured
            // against it.
            volante.ProcessarUltimoSorteio(historicoDeSorteios[historicoDeSorteios.Count - 1]);

            int repetidosUltimoSorteio = volante.QtdNumsRepetidosUltimoSorteio(volante.numsVolante);
            // No penalty for 7 to 11 numbers repeated from the latest draw; 15 is rejected
            // outright.
            if (repetidosUltimoSorteio == 6 || repetidosUltimoSorteio == 12) { volante.score -= 25;}
            else if (repetidosUltimoSorteio == 13) { volante.score -= 50;}
            else if (repetidosUltimoSorteio == 5 || repetidosUltimoSorteio == 14) { volante.score -= 75;}
            else if (repetidosUltimoSorteio == 15) { volante.score -= 100; return "";}
            if (volante.score <= 0) { return "";}

            string qtd_volante = Volante.ConverterVolanteEmString(volante.numsVolante);
            string qtd_quente_Ultimo_Sorteio = historicoDeSorteios[historicoDeSorteios.Count - 1];
            string qtd_quente_Penultimo_Sorteio = historicoDeSorteios[historicoDeSorteios.Count - 2];
            // Here hot means present in the candidate and in both of the last two draws; 3 to 8
            // such numbers cost nothing and more than 10 reject.
            CarregarNumerosQuentes(qtd_volante, qtd_quente_Ultimo_Sorteio, qtd_quente_Penultimo_Sorteio);
            if (numerosQuentes.Count == 2 || numerosQuentes.Count == 9) { volante.score -= 25;}
            else if (numerosQuentes.Count == 1 || numerosQuentes.Count == 10) {volante.score -= 50;}
            else if (numerosQuentes.Count == 0) {volante.score -= 75;}
            else if (numerosQuentes.Count > 10) {volante.score -= 100; return "";}
            if (volante.score <= 0) { return "";}

            string frio_volante = Volante.ConverterVolanteEmString(volante.numsVolante);
            string frio_quente_Ultimo_Sorteio = historicoDeSorteios[historicoDeSorteios.Count - 1];
            string frio_quente_Penultimo_Sorteio = historicoDeSorteios[historicoDeSorteios.Count - 2];
            // Cold means missing from the candidate and from both of the last two draws; up to 3
            // cost nothing, 4 costs 25, 5 costs 50 and more than 5 reject.
            CarregarNumerosFrios(frio_volante, frio_quente_Ultimo_Sorteio, frio_quente_Penultimo_Sorteio);
            if (numerosFrios.Count == 4) { volante.score -= 25;}
            else if (numerosFrios.Count == 5) {volante.score -= 50;}
            else if (numerosFrios.Count > 5) { volante.score -= 100; return "";}
            if (volante.score <= 0) { return "";}

            // Even counts from 5 to 9 cost nothing; below 3 or above 12 reject.
            if (volante.qtdPares == 10) { volante.score -= 25; }
            else if (volante.qtdPares == 4 || volante.qtdPares == 11) { volante.score -= 50; }
            else if (volante.qtdPares == 3 || volante.qtdPares == 12) { volante.score -= 75; }
            else if (volante.qtdPares < 3 || volante.qtdPares > 12) { volante.score -= 100; return "";}
            if (volante.score <= 0) { return "";}

            if (volante.primeiraSequencia == 8) { volante.score -= 25; }
            else if (volante.primeiraSequencia == 9 || volante.primeiraSequencia == 10) { volante.score -= 50; }
            else if (volante.primeiraSequencia == 2 || volante.primeiraSequencia == 11) { volante.score -= 75; }
            else if (volante.primeiraSequencia < 2 || volante.primeiraSequencia > 11) { volante.score -= 100; return "";}
            if (volante.score <= 0) { return "";}

            if (volante.segundaSequencia == 5) { volante.score -= 25; }
            else if(volante.segundaSequencia == 1 || volante.segundaSequencia == 6) { volante.score -= 50; }
            else if(volante.segundaSequencia > 6) { volante.score -= 100; return "";}
            if (volante.score <= 0) { return "";}

            if (volante.maiorSequenciaVazia == 5) { volante.score -= 25; }
            else if (volante.maiorSequenciaVazia == 1 || volante.maiorSequenciaVazia == 6) { volante.score -= 50; }
            else if (volante.maiorSequenciaVazia == 7) { volante.score -= 75; }
            else if (volante.maiorSequenciaVazia > 7) { volante.score -= 100; return "";}
            if (volante.score <= 0) { return "";}

            // Sums from 175 to 219 cost nothing; each band further out costs more, e.g. a sum of
            // 160 loses 50 and 240 loses 75. Sums below 140 or above 249 reject.
            if(volante.somatorioDoVolante >= 165 && volante.somatorioDoVolante <= 174 || 
               volante.somatorioDoVolante >= 220 && volante.somatorioDoVolante <= 224)  { volante.score -= 25; }
            else if(volante.somatorioDoVolante >= 155 && volante.somatorioDoVolante <= 164 || 
                    volante.somatorioDoVolante >= 225 && volante.somatorioDoVolante <= 234) { volante.score -= 50; }
            else if(volante.somatorioDoVolante >= 140 && volante.somatorioDoVolante <= 154 || 
                    volante.somatorioDoVolante >= 235 && volante.somatorioDoVolante <= 249) { volante.score -= 75; }
            else if(volante.somatorioDoVolante < 140 || volante.somatorioDoVolante > 249) { volante.score -= 100; return "";}
            if (volante.score <= 0) { return "";}

            if (volante.qtdPrimos == 3 || volante.qtdPrimos == 8) { volante.score -= 25; }
            else if (volante.qtdPrimos == 2 || volante.qtdPrimos == 9) { volante.score -= 50; }
            else if (volante.qtdPrimos == 1) { volante.score -= 75; }
            else if (volante.qtdPrimos < 1) { volante.score -= 100; return "";}
            if (volante.score <= 0) { return "";}

            // This attribute has no hard-reject branch, so even 0 only costs 75.
            if (volante.qtdFibonacci == 2) { volante.score -= 25; }
            else if (volante.qtdFibonacci == 1 || volante.qtdFibonacci == 7) { volante.score -= 50; }
            else if (volante.qtdFibonacci == 0) { volante.score -= 75; }
            if (volante.score <= 0) { return "";}

            if (volante.alinhamentoDinamico == 3) { volante.score -= 50; }
            else if (volante.alinhamentoDinamico > 3) { volante.score -= 100; return "";}
            if (volante.score <= 0) { return "";}

            if (volante.multiplosDe3 == 2) { volante.score -= 25; }
            else if (volante.multiplosDe3 == 8) { volante.score -= 50; }
            else if (volante.multiplosDe3 == 1) { volante.score -= 75; }
            else if (volante.multiplosDe3 < 1) { volante.score -= 100; return "";}
            if (volante.score <= 0) { return "";}

            // The multiples-of-4, 5 and 6 and progression checks only subtract points and never
            // reject outright; they reject only if the score reaches 0.
            if (volante.multiplosDe4 == 1 || volante.multiplosDe4 == 6) { volante.score -= 25; }
            else if (volante.multiplosDe4 == 0) { volante.score -= 50; }
            if (volante.score <= 0) { return ""; }

            if (volante.multiplosDe5 == 1) { volante.score -= 25; }
            else if (volante.multiplosDe5 == 0) { volante.score -= 50; }
            if (volante.score <= 0) { return "";}

            if (volante.multiplosDe6 == 0) { volante.score -= 25; }
            if (volante.score <= 0) { return "";}

            if (volante.progressaoPeloDobro == 0) { volante.score -= 25; }
            if (volante.score <= 0) { return "";}

            if (volante.sequenciaModesta == 3 || volante.sequenciaModesta == 9) { volante.score -= 25; }
            else if (volante.sequenciaModesta == 2) { volante.score -= 50; }
            else if (volante.sequenciaModesta == 1 || volante.sequenciaModesta == 10) { volante.score -= 75; }
            else if (volante.sequenciaModesta < 1) { volante.score -= 100; return "";}
            if (volante.score <= 0) { return "";}
            // The "$" separates the numbers from the final score.
            string retorno = Volante.ConverterVolanteEmString(volante.numsVolante) + "$" + volante.score.ToString();
            return retorno;
        }


        /// <summary>
        /// Compares the candidate with every accepted entry and stops at the first one that shares
        /// too many numbers.
        /// </summary>
        private bool TemVolanteMuitoParecido(string volanteRecebido)
        {
            int[] volRecebidoConvertido = Volante.ConverterVolanteEmArrayInt(volanteRecebido);
            int qtd = 0;
            foreach (string volante in volantesGerados)
            {
                qtd = Volante.QtdNumsRepetidosComOutraPossibilidade(Volante.ConverterVolanteEmArrayInt(volante), volRecebidoConvertido);
                // The allowed overlap grows with the requested batch: up to 100 entries, more than
                // 11 shared numbers counts as too similar; from 101 to 1000, more than 12; above
                // 1000, more than 13.
                if(ToInt32(txbQtd.Text) <= 100) { if (qtd > 11) { return true;} } 
                else if (ToInt32(txbQtd.Text) > 100 && ToInt32(txbQtd.Text) <= 1000) { if (qtd > 12) { return true;} }
                else if (ToInt32(txbQtd.Text) > 1000 && qtd > 13) { return true;}
                
            }
            return false;
        }


        /// <summary>
        /// Builds the intersection of three number lists in two passes: first the first and second
        /// lists, then that result with the third.
        /// </summary>
        private void CarregarNumerosQuentes(string ultimoSorteio, string penultimoSorteio, string antepenultimoSorteio)
        {
            numerosQuentes = new List<int>();
            int[] volanteRecebidoConvertido1 = Volante.ConverterVolanteEmArrayInt(ultimoSorteio);
            int[] volanteRecebidoConvertido2 = Volante.ConverterVolanteEmArrayInt(penultimoSorteio);
            int[] volanteRecebidoConvertido3 = Volante.ConverterVolanteEmArrayInt(antepenultimoSorteio);
            List<int> quente1_2 = new List<int>();

            foreach (int num1 in volanteRecebidoConvertido1)
            {
                foreach (int num2 in volanteRecebidoConvertido2)
                {
                    if (num1 == num2)
                    {
                        // The break adds each occurrence from the first list at most once, even if
                        // the second list repeats it.
                        quente1_2.Add(num2);
                        break;
                    }
                }
            }

            foreach (int num12 in quente1_2)
            {
                foreach (int num3 in volanteRecebidoConvertido3)
                {
                    if (num12 == num3)
                    {
                        numerosQuentes.Add(num12);
                        break;
                    }
                }
            }
        }


        /// <summary>
        /// Builds, for each of the three lists, the numbers from 1 to 25 it lacks, then intersects
        /// the three sets.
        /// </summary>
        private void CarregarNumerosFrios(string ultimoSorteio, string penultimoSorteio, string antepenultimoSorteio)
        {
            numerosFrios = new List<int>();
            int[] volanteRecebidoConvertido1 = Volante.ConverterVolanteEmArrayInt(ultimoSorteio);
            int[] volanteRecebidoConvertido2 = Volante.ConverterVolanteEmArrayInt(penultimoSorteio);
            int[] volanteRecebidoConvertido3 = Volante.ConverterVolanteEmArrayInt(antepenultimoSorteio);
            var frio1 = new List<int>();
            var frio2 = new List<int>();
            var frio3 = new List<int>();
            var frioTotal = new List<int>();

            for (int i = 1; i <= 25; i++)
            {  
                // A number i is added only when the scan reaches the list's last element without
                // matching i; an empty list adds nothing. Example: a 15-number list yields 10
                // missing numbers.
                foreach (int num1 in volanteRecebidoConvertido1)
                {
                    if (num1 == i) { break; }
                    else if (num1 == volanteRecebidoConvertido1[volanteRecebidoConvertido1.Length - 1]) { frio1.Add(i); }
                }
            }
            
            for (int i = 1; i <= 25; i++)
            {
                foreach (int num2 in volanteRecebidoConvertido2)
                {
                    if (num2 == i) { break; }
                    else if (num2 == volanteRecebidoConvertido2[volanteRecebidoConvertido2.Length - 1]) { frio2.Add(i); }
                }
            }

            for (int i = 1; i <= 25; i++)
            {
                foreach (int num3 in volanteRecebidoConvertido3)
                {
                    if (num3 == i) { break; }
                    else if (num3 == volanteRecebidoConvertido3[volanteRecebidoConvertido3.Length - 1]) { frio3.Add(i); }
                }
            }

            // Intersects the first two missing sets, then the result with the third, so only
            // numbers absent from all three lists remain.
            foreach (int frio1_a in frio1)
            {
                foreach (int frio2_a in frio2)
                {
                    if (frio1_a == frio2_a) { frioTotal.Add(frio1_a); break; }
                }
            }

            foreach (int frioTotal_a in frioTotal)
            {
                foreach (int frio3_a in frio3)
                {
                    if (frioTotal_a == frio3_a) { numerosFrios.Add(frioTotal_a); break; }
                }
            }
        }


         /// <summary>
         /// Called after a finished batch and on error; it assigns new lists rather than clearing
         /// the old ones and re-enables the controls locked at the start of generation.
         /// </summary>
         public void DestrutorLocal()
        { 
            volantesGerados = new List<string>();
            btnGerar.IsAccessible = true;
            btnInicio.Enabled = true;
            

            historicoDeSorteios = new List<string>();
            todasAsPossibilidades = new List<string>();

            txbQtd.Enabled = true;
        }
    }
}
