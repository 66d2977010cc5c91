/*
 * Checks lottery tickets against a chosen past draw and reports how many numbers each ticket hit.
 * On load the draw history is read and the contest box is set to the latest draw. Tickets reach
 * the grid in one of two ways: typed one at a time through btnAdicionar, which validates each with
 * ValidarNumerosDeVolante, or imported from the first sheet of an Excel file through
 * CarregaDadosExcel and GetTabelaExcel. btnConferir copies the grid into matrizDGApostas with
 * CarregarApostasDoDataGrid, scores each ticket with Volante, rebinds the grid to a fresh table
 * and shows a summary, after which BtnSalvar can write that table out. The shared flags
 * infoBtnImportar, possuiErro and qtdExec decide whether an import is allowed, whether an import
 * succeeded and which grid cells hold the ticket data.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Data.OleDb;

namespace Frenzy
{
    public partial class FrmDadosConferirApostas : Form
    {
        /// <summary>
        /// Draw history with one string per contest in order, so contest n is read at index n - 1;
        /// its Count is also the latest valid contest number.
        /// </summary>
        List<string> listaDeSorteios = new List<string>();

        /// <summary>
        /// Path of the workbook chosen in btnImportar; CarregaDadosExcel reads the file from here.
        /// </summary>
        private string planilhaComVolantesGerados;
        /// <summary>
        /// Contest to check; set to the latest contest on load, then overwritten from txbConcurso
        /// on each check.
        /// </summary>
        private int concurso;

        /// <summary>
        /// One row per grid row with three text cells: ticket number, ticket text and hit count.
        /// CarregarApostasDoDataGrid rebuilds it on every check, and btnConferir then fills in the
        /// hits.
        /// </summary>
        private string[,] matrizDGApostas;
        /// <summary>
        /// Result of the last ValidarNumerosDeVolante call made while copying the grid; an empty
        /// result means every copied row was valid and scoring may go ahead.
        /// </summary>
        private string validacaoDeVolante = "";
        /// <summary>
        /// Stays 1 until the first check whose tickets all pass validation, then becomes 2;
        /// CarregarApostasDoDataGrid uses it to pick which cells to read.
        /// </summary>
        private int qtdExec = 1;

        /// <summary>
        /// Set by GetTabelaExcel or CarregaDadosExcel when an import fails; btnImportar reads it
        /// and then clears it.
        /// </summary>
        private bool possuiErro = false;
        /// <summary>
        /// True once the grid holds tickets from an import or a manual add. It blocks a new import
        /// and sends btnAdicionar to the branch that appends to the bound table. A check sets it
        /// back to false.
        /// </summary>
        private bool infoBtnImportar = false;

        /// <summary>
        /// Per-check tallies of tickets with 11 to 15 hits; hit counts outside that range are not
        /// tallied. All five are zeroed at the end of every check.
        /// </summary>
        private int _11Acertos = 0;
        private int _12Acertos = 0;
        private int _13Acertos = 0;
        private int _14Acertos = 0;
        private int _15Acertos = 0;

        public FrmDadosConferirApostas()
        {
            // Only builds the designer controls; the draw history is loaded later, in the Load
            // handler.
            InitializeComponent();
        }

        private void btnInicio_Click(object sender, EventArgs e)
        {
            // Closing the form discards all tickets and results, so the user must confirm first.
            if (MessageBox.Show("Ao voltar à Home as informações dessa tela serão perdidas, deseja continuar?", "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.Close();
                // The new home form becomes a child of the MDI parent returned by the singleton
                // accessor.
                FrmHome frmHome = new FrmHome() { MdiParent = MDIFrenzySingleton.InstanciarMDIFrenzy() };
                frmHome.Show();
            }
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            // Exit is handed to the static closing routine on MDIFrenzy instead of closing only
            // this form.
            MDIFrenzy.MDIFrenzy_FormClosing();
        }

        private void BtnSalvar_Click(object sender, EventArgs e)
        {
            // The designer starts this button disabled, and only a successful check enables it, so
            // the grid's DataSource is the scored table by then. Only .xls files are offered.
            using (SaveFileDialog saveFileDialog = new SaveFileDialog { Filter = "Planilhas do Excel|*.xls", Title = "Salvar Apostas Conferidas" })
            {
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // The grid holds the checked table (Nº, Volante, Acertos) that btnConferir bound.
                        Arquivo.GravarPlanilha(saveFileDialog.FileName, (DataTable)dgApostas.DataSource);
                    }
                    catch (Exception ex)
                    {
                        // A failure while writing is reported, and the grid and its table stay
                        // unchanged.
                        MessageBox.Show("Erro: " + ex.Message, "Erro ao Salvar");
                    }
                }
            }
        }

        private void FrmDadosConferirApostas_Load(object sender, EventArgs e)
        {
            // Contest validation in btnConferir compares against this list's Count, so the list
            // must be loaded before any check.
            listaDeSorteios = Arquivo.CarregarHistoricoDeSorteios();
            concurso = listaDeSorteios.Count;
            // Example: a history of 2000 entries prefills the box with 2000, the most recent
            // contest; the 0000 mask allows at most four digits.
            txbConcurso.Text = concurso.ToString();
        }

        private void btnImportar_Click(object sender, EventArgs e)
        {
            // An import rebinds the grid to the sheet's table and would drop tickets already in
            // it, so it is refused.
            if (infoBtnImportar == true)
            {
                MessageBox.Show("Não é possível fazer importação após já ter adicionado volantes.", "Informação:");
                return;
            }

            openFileDialog.Filter = "Planilhas do Excel|*.xls";
            openFileDialog.Title = "Selecionar Planilha Gerada Pelo Frenzy";

            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                planilhaComVolantesGerados = openFileDialog.FileName;
                // CarregaDadosExcel sets possuiErro when loading fails, so the lock below is only
                // set after a successful import.
                this.CarregaDadosExcel();

                if (planilhaComVolantesGerados.Length > 1 && possuiErro == false) 
                {
                    infoBtnImportar = true;
                }

                // Cleared here so a failed import does not affect the next attempt.
                possuiErro = false;
            }
        }

        private void btnConferir_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty or non-numeric box makes Convert.ToInt32 throw, and the outer catch
                // shows the same "valid contest" message.
                concurso = Convert.ToInt32(txbConcurso.Text);

                // Contests run from 1 to the size of the history; with 2000 draws, 0 or 2001 is
                // rejected here.
                if (concurso < 1 || concurso > listaDeSorteios.Count)
                {
                    MessageBox.Show("Informe um concurso válido!" + "\n" + "Dica: O concurso mais recente é o " + listaDeSorteios.Count, "Erro:");
                    txbConcurso.Focus();
                    return;
                }
                else
                {
                    // AllowUserToAddRows is off, so there is no placeholder row and RowCount
                    // equals the number of tickets.
                    if (dgApostas.RowCount > 0)
                    {
                        try
                        {
                            // Copies and validates the rows in order and stops at the first
                            // invalid ticket, which leaves validacaoDeVolante non-empty and skips
                            // the scoring below.
                            CarregarApostasDoDataGrid();

                            // Se o volante atual for válido
                            if (validacaoDeVolante == "")
                            {
                                // Gera o volante das possibilidades
                                Volante volante = new Volante();

                                // Processa os números do sorteio do concurso informado
                                volante.ProcessarUltimoSorteio(listaDeSorteios[concurso - 1]);

                                // Percorre os volantes preenchidos no dataGrid
                                int numsRepetidos = 0;
                                // Each ticket is parsed into the same Volante and compared with
                                // the draw loaded just before the loop; rows of matrizDGApostas
                                // match grid rows one to one because both use the same RowCount.
                                for (int i = 0; i < dgApostas.RowCount; i++)
                                {
                                    //Coloca os números do volante atual em um vetor
                                    volante.ProcessarVolanteDasPossibilidades(matrizDGApostas[i, 1]);

                                    // Conta a quantidade de números repetidos
                                    numsRepetidos = volante.QtdNumsRepetidosUltimoSorteio(volante.numsVolante);

                                    // Atualiza o dataGrid linha a linha
                                    matrizDGApostas[i, 2] = numsRepetidos.ToString();

                                    // Organiza o Resumo de Acertos
                                    switch (numsRepetidos)
                                    {
                                        // Each ticket adds at most one to a single tally; a ticket
                                        // with fewer than 11 hits still counts in the row total
                                        // used for the hit rate but adds to no tally.
                                        case 11:
                                            _11Acertos++;
                                            break;
                                        case 12:
                                            _12Acertos++;
                                            break;
                                        case 13:
                                            _13Acertos++;
                                            break;
                                        case 14:
                                            _14Acertos++;
                                            break;
                                        case 15:
                                            _15Acertos++;
                                            break;
                                    }
                                }

                                // Cria uma tabela para exibir no dataGrid
                                DataTable resultadoDeAcertos = new DataTable();

                                // Same column names and order as the designer columns; BtnSalvar
                                // later hands this exact table to the Excel writer.
                                resultadoDeAcertos.Columns.Add("Nº", typeof(string));
                                resultadoDeAcertos.Columns.Add("Volante", typeof(string));
                                resultadoDeAcertos.Columns.Add("Acertos", typeof(string));

                                for (int i = 0; i < dgApostas.RowCount; i++)
                                {
                                    DataRow novaLinha = resultadoDeAcertos.NewRow();

                                    novaLinha[0] = matrizDGApostas[i, 0];
                                    novaLinha[1] = matrizDGApostas[i, 1];
                                    novaLinha[2] = matrizDGApostas[i, 2];

                                    resultadoDeAcertos.Rows.Add(novaLinha);
                                }

                                // Limpa as colunas do dataGrid
                                for (int i = 0; i < dgApostas.RowCount; i++)
                                {
                                    // Removes the hidden designer columns and any generated ones,
                                    // so the next binding starts at cell 0; the qtdExec > 1 branch
                                    // of CarregarApostasDoDataGrid relies on this.
                                    dgApostas.Rows[i].DataGridView.Columns.Clear();
                                }

                                // Inclui a resultadoDeAcertos no dataGrid
                                dgApostas.DataSource = resultadoDeAcertos;

                                // Ajusta a largura das colunas ao conteúdo
                                dgApostas.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                                // Forces a repaint so the new table shows before the summary
                                // dialog appears.
                                dgApostas.Refresh();

                                // Example: 4 tickets, one with 11 hits and one with 13, give (1 +
                                // 1) / 4 * 100 = 50.0%. The RowCount check above keeps the divisor
                                // from being zero.
                                double dgRowCount = Convert.ToDouble(dgApostas.RowCount);
                                double indiceDeAcertos = ((Convert.ToDouble(_11Acertos + _12Acertos + _13Acertos + _14Acertos + _15Acertos)) / dgRowCount) * 100;

                                // Exibe o resumo de acertos
                                MessageBox.Show(
                                      "11 Acertos: " + _11Acertos
                                    + "\n12 Acertos: " + _12Acertos
                                    + "\n13 Acertos: " + _13Acertos
                                    + "\n14 Acertos: " + _14Acertos
                                    + "\n15 Acertos: " + _15Acertos
                                    + "\n\nÍndice de Acertos: " + indiceDeAcertos.ToString("N1") + "%", 
                                    "Resumo de Acertos:");

                                // Saving becomes possible only now that the grid holds the scored
                                // table.
                                BtnSalvar.Enabled = true;
                            }

                            // Reestabelece variaveis iniciais
                            possuiErro = false;
                            // Also runs when validation failed above, so validacaoDeVolante starts
                            // empty on the next attempt. With infoBtnImportar false, imports are
                            // allowed again, and btnAdicionar's first branch appends to the
                            // current result table.
                            infoBtnImportar = false;
                            validacaoDeVolante = "";
                            _11Acertos = 0;
                            _12Acertos = 0;
                            _13Acertos = 0;
                            _14Acertos = 0;
                            _15Acertos = 0;
                        }
                        catch (Exception ex)
                        {
                            // The whole exception text, including its stack trace, is shown
                            // because ex itself is concatenated rather than ex.Message.
                            MessageBox.Show("Erro: " + ex, "Erro ao Processar Acertos");
                        }
                    }
                    else
                    {
                        // Reached when nothing has been imported or added yet.
                        MessageBox.Show("Não há volante informado, favor informar ao menos 1 para conferir.", "Sem Volante Informado");
                        txbVolante.Focus();
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches what escapes the inner try, mainly the failed contest parse.
                MessageBox.Show("Informe um concurso válido!" + "\n" + "\n" + "Detalhamento do erro: " + ex, "Erro:");
                txbConcurso.Focus();
                return;
            }
        }

        private void CarregaDadosExcel()
        {
            try
            {
                // On any read failure GetTabelaExcel sets possuiErro and rethrows into the catch
                // below. With HDR=YES the column names come from the sheet's first row, so a sheet
                // without a Score header also fails in the Remove call and counts as a failed
                // import.
                DataTable dtPossibilidades = this.GetTabelaExcel(planilhaComVolantesGerados);

                // Remove a coluna de Score desnecessária para esse módulo de conferência       
                dtPossibilidades.Columns.Remove("Score");

                // Insere uma nova coluna para o resultado da qtd de acertos
                DataColumn resultadoAcertos = new DataColumn("Acertos");
                // The new column has no value for any imported row until a check fills it.
                dtPossibilidades.Columns.Add(resultadoAcertos);

                // Remove as colunas do dataGrid
                for (int i = 0; i < dgApostas.RowCount; i++)
                {
                    // Runs only when the grid already has rows. On a first import the hidden
                    // designer columns stay, and the sheet's columns are generated after them,
                    // which is why the first check reads from cell 3.
                    dgApostas.Rows[i].DataGridView.Columns.Clear();
                }

                //SetaDataGridView - exibe na dataGridView os resultados da tabela do Excel solicitados pelo select
                dgApostas.DataSource = dtPossibilidades;
                dgApostas.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                dgApostas.Refresh();
                // The designer hides the grid until it holds tickets.
                dgApostas.Visible = true;
            }
            catch (Exception ex)
            {
                // btnImportar checks this flag to decide whether to lock further imports.
                possuiErro = true;
                MessageBox.Show("Erro: " + ex.Message);
            }
        }

        /// <summary>
        /// Carrega arquivo Excel em DataTable
        /// </summary>
        private DataTable GetTabelaExcel(string arquivoExcel)
        {
            DataTable dataTable = new DataTable();
            try
            {
                // Path.GetExtension keeps the dot and the letter case, so ".XLS" matches neither
                // branch and the connection string stays empty, which fails when the connection
                // opens.
                string extensaoArquivo = Path.GetExtension(arquivoExcel);
                string conexaoString = "";

                // HDR=YES makes the first row of the sheet supply the column names instead of
                // data.
                if (extensaoArquivo == ".xls")
                    conexaoString = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source =" + arquivoExcel + "; Extended Properties = 'Excel 8.0;HDR=YES'";
                else if (extensaoArquivo == ".xlsx")
                    conexaoString = "Provider=Microsoft.ACE.OLEDB.12.0; Data Source =" + arquivoExcel + "; Extended Properties = 'Excel 8.0;HDR=YES'";

                OleDbConnection conn = new OleDbConnection(conexaoString);
                OleDbCommand cmd = new OleDbCommand();
                OleDbDataAdapter dataAdapter = new OleDbDataAdapter();

                cmd.Connection = conn;
                conn.Open();

                //capturar primeira sheet
                DataTable dtExcelSheet = conn.GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Tables, null);
                // The schema table lists the workbook's sheets, and row 0 is taken as the first
                // sheet; a workbook with no sheets throws here.
                string nomePrimeiraSheet = dtExcelSheet.Rows[0]["TABLE_NAME"].ToString();
                conn.Close();

                //ler dados do excel (primeira planilha)
                conn.Open();
                // The sheet name goes inside brackets, and any "]" in it is doubled so it cannot
                // end the identifier early.
                cmd.CommandText = "SELECT * From [" + nomePrimeiraSheet.Replace("]", "]]") + "]";
                dataAdapter.SelectCommand = cmd;
                dataAdapter.Fill(dataTable);
                conn.Close();
            }
            catch (Exception ex)
            {
                // The flag is set before rethrowing so the caller sees the failure both ways.
                possuiErro = true;
                throw ex;
            }

            return dataTable;
        }

        /// <summary>
        /// Both branches validate the text the same way. The first may create the table when the
        /// grid has none; the second expects a DataTable to be bound already.
        /// </summary>
        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            if (infoBtnImportar == false)
            {
                string volante = txbVolante.Text;

                try
                {
                    // The returned code picks the message, and only an empty result adds the
                    // ticket.
                    string resultadoDaValidacao = ValidarNumerosDeVolante(volante);

                    if (resultadoDaValidacao == "foraDoIntervalo")
                    {
                        MessageBox.Show("Erro: Volante com número(s) fora do intervalo de 1 até 25! Corriga-o e tente novamente..." + "\n" + "\n" + "", "Erro ao validar volante");
                        txbVolante.Focus();
                        return;
                    }
                    else if (resultadoDaValidacao == "numeroRepetido")
                    {
                        MessageBox.Show("Erro: Volante com número(s) repetido(s)! Corriga-o e tente novamente..." + "\n" + "\n" + "", "Erro ao validar volante");
                        txbVolante.Focus();
                        return;
                    }
                    else if (resultadoDaValidacao == "numeroInvalido")
                    {
                        MessageBox.Show("Erro ao ler números do volante, favor corrigí-lo e tente novamente...", "Erro ao ler números do volante");
                        txbVolante.Focus();
                        return;
                    }
                    else
                    {
                        // Insere o volante na tabela
                        if (dgApostas.DataSource == null)
                        {
                            // Cria uma tabela para exibir no dataGrid
                            DataTable novoVolante = new DataTable();

                            // Nº, Volante and Acertos in this order are what
                            // CarregarApostasDoDataGrid reads by position.
                            novoVolante.Columns.Add("Nº", typeof(string));
                            novoVolante.Columns.Add("Volante", typeof(string));
                            novoVolante.Columns.Add("Acertos", typeof(string));

                            DataRow novaLinha = novoVolante.NewRow();

                            // The first ticket is numbered 1, and its hit count stays empty until
                            // a check.
                            novaLinha[0] = "1";
                            novaLinha[1] = txbVolante.Text;
                            novaLinha[2] = "";

                            novoVolante.Rows.Add(novaLinha);

                            // Inclui o novoVolante no dataGrid
                            dgApostas.DataSource = novoVolante;
                        }
                        else
                        {
                            // The grid is already bound here, for example to the result of an
                            // earlier check, so the row is appended to that table.
                            DataTable novoVolante = (DataTable)dgApostas.DataSource;

                            DataRow novaLinha = novoVolante.NewRow();

                            // Example: with 3 rows shown, the new ticket is numbered 4.
                            novaLinha[0] = Convert.ToString(dgApostas.Rows.Count + 1);
                            novaLinha[1] = txbVolante.Text;
                            novaLinha[2] = "";

                            novoVolante.Rows.Add(novaLinha);

                            dgApostas.DataSource = novoVolante;
                        }

                        // Ajusta a largura das colunas ao conteúdo
                        dgApostas.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                        dgApostas.Visible = true;

                        // Impede a importação de planilha após adicionar volantes
                        infoBtnImportar = true;
                    }
                }
                catch (Exception ex)
                {
                    // Shows the full exception from validation or binding and returns focus to the
                    // ticket box.
                    MessageBox.Show("Volante inválido! Corriga-o e tente novamente..." + "\n" + "\n" + ex, "Erro ao validar volante");
                    txbVolante.Focus();
                    return;
                }
            }
            else
            {
                // Reached after an import or an earlier add, so the grid is expected to hold a
                // DataTable already.
                string volante = txbVolante.Text;

                try
                {
                    string resultadoDaValidacao = ValidarNumerosDeVolante(volante);

                    if (resultadoDaValidacao == "foraDoIntervalo")
                    {
                        MessageBox.Show("Erro: Volante com número(s) fora do intervalo de 1 até 25! Corriga-o e tente novamente..." + "\n" + "\n" + "", "Erro ao validar volante");
                        txbVolante.Focus();
                        return;
                    }
                    else if (resultadoDaValidacao == "numeroRepetido")
                    {
                        MessageBox.Show("Erro: Volante com número(s) repetido(s)! Corriga-o e tente novamente..." + "\n" + "\n" + "", "Erro ao validar volante");
                        txbVolante.Focus();
                        return;
                    }
                    else if (resultadoDaValidacao == "numeroInvalido")
                    {
                        MessageBox.Show("Erro ao ler números do volante, favor corrigí-lo e tente novamente...", "Erro ao ler números do volante");
                        txbVolante.Focus();
                        return;
                    }
                    else
                    {
                        DataTable Volantes = (DataTable)dgApostas.DataSource;

                        DataRow novaLinha = Volantes.NewRow();

                        // Numbered one past the current row count; after 10 imported rows the new
                        // ticket is numbered 11.
                        novaLinha[0] = Convert.ToString(dgApostas.RowCount + 1);
                        novaLinha[1] = txbVolante.Text;
                        novaLinha[2] = "";

                        Volantes.Rows.Add(novaLinha);

                        dgApostas.DataSource = Volantes;
                        dgApostas.Refresh();
                        dgApostas.Visible = true;

                        // Already true on this path; set again so imports stay blocked.
                        infoBtnImportar = true;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Volante inválido! Corriga-o e tente novamente..." + "\n" + "\n" + ex, "Erro ao validar volante");
                    txbVolante.Focus();
                    return;
                }
            }
        }

        /// <summary>
        /// Reads the text as two-character numbers each followed by one separator character, e.g.
        /// "01 02 03" gives 1, 2, 3. The separator is skipped whatever it is, and one trailing
        /// digit at the end is dropped. It returns "" when the ticket holds 15 valid numbers,
        /// otherwise one of "numeroInvalido", "foraDoIntervalo" or "numeroRepetido".
        /// </summary>
        public string ValidarNumerosDeVolante(string volante)
        {
            // tipoValor cycles 1, 2, 3: first digit, second digit, then separator.
            int tipoValor = 1;
            string valorLidoDoVolante = "";
            List<int> valoresDoVolante = new List<int>();

            foreach (var c in volante)
            {
                if (tipoValor == 1)
                {
                    // The first character of a pair is stored without any check; it is only judged
                    // once the pair is converted.
                    valorLidoDoVolante += c.ToString();
                    tipoValor++;
                }
                else if (tipoValor == 2)
                {
                    try
                    {
                        valorLidoDoVolante += c.ToString();
                        // Convert.ToInt32 throws on a pair such as "a1", and the catch turns that
                        // into numeroInvalido. A pair with a space or sign, such as " 5" or "-1",
                        // parses, and a value like -1 is then caught by the range check.
                        valoresDoVolante.Add(Convert.ToInt32(valorLidoDoVolante));
                        valorLidoDoVolante = "";
                        tipoValor++;
                    }
                    catch
                    {
                        return "numeroInvalido";
                    }
                }
                else
                {
                    // This character is skipped whatever it is, and the next one starts a new
                    // pair; "01-02" reads as 1 and 2.
                    tipoValor = 1;
                }
            }

            // A ticket holds exactly 15 numbers, so an empty or incomplete one is invalid.
            if (valoresDoVolante.Count != 15)
            {
                // Example: the prefilled "01 02 ... 15" gives 15 numbers, but dropping its last
                // two characters leaves 14 and fails here.
                return "numeroInvalido";
            }

            // Counts the matches for the value being examined; it goes back to 0 only after a
            // value that matched itself alone.
            int verificaDuplicidade = 0;
            foreach (var value in valoresDoVolante)
            {
                // Duplicates are reported only after this loop, so a value outside 1 to 25
                // anywhere wins over a repeated number.
                if (value > 25 || value < 1)
                {
                    return "foraDoIntervalo";
                }
                else
                {
                    for (int j = 0; j < valoresDoVolante.Count; j++)
                    {
                        if (value == valoresDoVolante[j])
                        {
                            verificaDuplicidade++;
                        }
                        // Once some value matches more than once, the counter never equals 1 again
                        // and stays above 1. Example: with 05 twice, the first 05 counts 2, later
                        // values only add to it, and numeroRepetido is returned.
                        if (j == valoresDoVolante.Count - 1 && verificaDuplicidade == 1)
                        {
                            verificaDuplicidade = 0;
                        }
                    }
                }
            }

            if (verificaDuplicidade > 1)
            {
                return "numeroRepetido";
            }

            return "";
        }

        private void CarregarApostasDoDataGrid()
        {
            // qtdExec tells the first check apart from later ones. After the first valid check
            // btnConferir clears the designer columns and binds a new table, so later runs read
            // cells 0 to 2 directly.
            if (qtdExec == 1)
            {
                // The matrix is rebuilt from scratch on every call, sized to the current number of
                // tickets.
                int qtdVolantes = dgApostas.Rows.Count;
                matrizDGApostas = new string[qtdVolantes, 3];

                for (int i = 0; i < qtdVolantes; i++)
                {
                    // With qtdExec = 1 the offset is 3, so the ticket text comes from cell 4 and
                    // the number and hits from cells 3 and 5, past the three hidden designer
                    // columns.
                    string resultadoDoVolante = dgApostas.Rows[i].Cells[1 + (qtdExec * 3)].Value.ToString();
                    validacaoDeVolante = this.ValidarNumerosDeVolante(resultadoDoVolante);

                    if (validacaoDeVolante == "")
                    {
                        matrizDGApostas[i, 0] = dgApostas.Rows[i].Cells[0 + (qtdExec * 3)].Value.ToString();
                        matrizDGApostas[i, 1] = dgApostas.Rows[i].Cells[1 + (qtdExec * 3)].Value.ToString();
                        matrizDGApostas[i, 2] = dgApostas.Rows[i].Cells[2 + (qtdExec * 3)].Value.ToString();
                    }
                    else
                    {
                        // Rows before the invalid one are already copied, but btnConferir skips
                        // scoring because validacaoDeVolante is non-empty.
                        MessageBox.Show("O " + dgApostas.Rows[i].Cells[0 + (qtdExec * 3)].Value.ToString() + "º volante está inválido! Corriga-o clicando duas vezes sobre ele e editando. Em seguida tente novamente..." + "\n" + "\n" + "", "Erro ao validar volante");
                        break;
                    }
                }

                // Incrementa para evitar que use os valores do método novamente. An invalid ticket
                // leaves the columns as they are, so the next check still reads cells 3 to 5.
                if (validacaoDeVolante == "") qtdExec++;
            }
            else
            {
                // Reached after a successful check has cleared the columns and bound a new table,
                // so the data starts at cell 0.
                int qtdVolantes = dgApostas.Rows.Count;
                matrizDGApostas = new string[qtdVolantes, 3];

                for (int i = 0; i < qtdVolantes; i++)
                {
                    string resultadoDoVolante = dgApostas.Rows[i].Cells[1].Value.ToString();
                    validacaoDeVolante = this.ValidarNumerosDeVolante(resultadoDoVolante);

                    if (validacaoDeVolante == "")
                    {
                        matrizDGApostas[i, 0] = dgApostas.Rows[i].Cells[0].Value.ToString();
                        matrizDGApostas[i, 1] = dgApostas.Rows[i].Cells[1].Value.ToString();
                        matrizDGApostas[i, 2] = dgApostas.Rows[i].Cells[2].Value.ToString();
                    }
                    else
                    {
                        // As in the first branch, the loop stops at this ticket, and btnConferir
                        // skips scoring because validacaoDeVolante holds the error code.
                        MessageBox.Show("O " + dgApostas.Rows[i].Cells[0].Value.ToString() + "º volante está inválido! Corriga-o clicando duas vezes sobre ele e editando. Em seguida tente novamente..." + "\n" + "\n" + "", "Erro ao validar volante");
                        break;
                    }
                }
            }
        }
    }
}
