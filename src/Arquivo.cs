using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Frenzy
{
    /// <summary>
    /// Files of the program, kept beside the executable: the draw history (one draw a line,
    /// oldest first, "01 02 03 ... 15") and the spreadsheet of generated tickets.
    /// </summary>
    public static class Arquivo
    {
        public const string NomeDaAba = "Volantes";
        public static readonly string HistoricoDeSorteios = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HistoricoDeSorteios.txt");
        public static readonly string PlanilhaDeVolantesGerados = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "VolantesGerados.xls");

        /// <summary>
        /// Contest N is item N - 1 and the newest draw is the last item.
        /// </summary>
        public static List<string> CarregarHistoricoDeSorteios()
        {
            return File.ReadAllLines(HistoricoDeSorteios).Where(linha => linha.Trim().Length > 0).ToList();
        }

        /// <summary>
        /// Every combination of 15 numbers out of 1..25, ascending, in lexicographic order and in
        /// the text form of Volante.ConverterVolanteEmString ("01 02 ... 15 "), built from a
        /// character buffer because that method's concatenations take many times as long.
        /// </summary>
        public static List<string> CarregarTodasAsPossibilidades()
        {
            var possibilidades = new List<string>(3268760);
            int[] nums = Enumerable.Range(1, 15).ToArray();
            char[] texto = new char[45];
            while (true)
            {
                for (int k = 0; k < 15; k++)
                {
                    texto[3 * k] = (char)('0' + nums[k] / 10);
                    texto[3 * k + 1] = (char)('0' + nums[k] % 10);
                    texto[3 * k + 2] = ' ';
                }
                possibilidades.Add(new string(texto));
                int i = 14;
                while (i >= 0 && nums[i] == 11 + i)
                    i--;
                if (i < 0)
                    return possibilidades;
                nums[i]++;
                for (int j = i + 1; j < 15; j++)
                    nums[j] = nums[j - 1] + 1;
            }
        }

        /// <summary>
        /// Each entry is "ticket$score", as AplicarFiltros returns it.
        /// </summary>
        public static void GravarVolantesGerados(List<string> volantesGerados)
        {
            var tabela = new DataTable(NomeDaAba);
            tabela.Columns.Add("Nº", typeof(int));
            tabela.Columns.Add("Volante", typeof(string));
            tabela.Columns.Add("Score", typeof(int));
            for (int i = 0; i < volantesGerados.Count; i++)
            {
                string[] partes = volantesGerados[i].Split('$');
                tabela.Rows.Add(i + 1, partes[0].Trim(), Convert.ToInt32(partes[1]));
            }
            GravarPlanilha(PlanilhaDeVolantesGerados, tabela);
        }

        /// <summary>
        /// Writes the table as an .xls: the column names in the first row, then one row a table row.
        /// </summary>
        public static void GravarPlanilha(string caminho, DataTable tabela)
        {
            var pasta = new HSSFWorkbook();
            ISheet aba = pasta.CreateSheet(NomeDaAba);
            IRow cabecalho = aba.CreateRow(0);
            for (int c = 0; c < tabela.Columns.Count; c++)
                cabecalho.CreateCell(c).SetCellValue(tabela.Columns[c].ColumnName);
            for (int l = 0; l < tabela.Rows.Count; l++)
            {
                IRow linha = aba.CreateRow(l + 1);
                for (int c = 0; c < tabela.Columns.Count; c++)
                {
                    if (tabela.Rows[l][c] is int numero)
                        linha.CreateCell(c).SetCellValue(numero);
                    else
                        linha.CreateCell(c).SetCellValue(Convert.ToString(tabela.Rows[l][c]));
                }
            }
            using (FileStream arquivo = File.Create(caminho))
                pasta.Write(arquivo);
        }

        /// <summary>
        /// Reads a sheet of a workbook: its first row gives the column names, the others the rows.
        /// </summary>
        public static DataTable LerPlanilha(string caminho, string nomeDaAba)
        {
            IWorkbook pasta;
            using (FileStream arquivo = File.OpenRead(caminho))
                pasta = WorkbookFactory.Create(arquivo);
            ISheet aba = pasta.GetSheet(nomeDaAba) ?? throw new ArgumentException("A planilha não tem a aba " + nomeDaAba + ".");
            var formatador = new DataFormatter();
            var tabela = new DataTable(nomeDaAba);
            IRow cabecalho = aba.GetRow(aba.FirstRowNum);
            for (int c = 0; cabecalho != null && c < cabecalho.LastCellNum; c++)
                tabela.Columns.Add(formatador.FormatCellValue(cabecalho.GetCell(c)));
            for (int l = aba.FirstRowNum + 1; l <= aba.LastRowNum; l++)
            {
                IRow linha = aba.GetRow(l);
                if (linha == null)
                    continue;
                DataRow novaLinha = tabela.NewRow();
                for (int c = 0; c < tabela.Columns.Count; c++)
                    novaLinha[c] = formatador.FormatCellValue(linha.GetCell(c));
                tabela.Rows.Add(novaLinha);
            }
            return tabela;
        }
    }
}
