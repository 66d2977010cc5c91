// Stand-in for the Jet/ACE OLE DB provider, a Windows component; Mono's own System.Data.OleDb
// throws "OleDb is not implemented". Compiled into Frenzy, these classes take the place of Mono's
// (warning CS0436). They hold only the members that FrmDadosConferirApostas.GetTabelaExcel calls
// and read the workbook named by the connection string's Data Source through NPOI: each sheet is
// a table "Name$", and its first row gives the column names (HDR=YES).
using System.Data.Common;
using System.IO;
using NPOI.SS.UserModel;

namespace System.Data.OleDb
{
    public static class OleDbSchemaGuid
    {
        public static readonly Guid Tables = new Guid("c8b52229-5cf3-11ce-ade5-00aa0044773d");
    }

    public class OleDbConnection
    {
        private readonly string connectionString;

        internal string Planilha { get; private set; }

        public OleDbConnection(string connectionString) => this.connectionString = connectionString;

        public void Open()
        {
            var partes = new DbConnectionStringBuilder { ConnectionString = connectionString };
            if (!partes.TryGetValue("Data Source", out object fonte) || string.IsNullOrWhiteSpace(fonte as string))
                throw new InvalidOperationException("The ConnectionString property has not been initialized.");
            if (!File.Exists((string)fonte))
                throw new FileNotFoundException("Arquivo não encontrado.", (string)fonte);
            Planilha = (string)fonte;
        }

        public void Close() => Planilha = null;

        /// <summary>Only the Tables schema: one TABLE_NAME row a sheet.</summary>
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            if (Planilha == null)
                throw new InvalidOperationException("The connection is closed.");
            var tabelas = new DataTable("Tables");
            tabelas.Columns.Add("TABLE_NAME");
            using (FileStream arquivo = File.OpenRead(Planilha))
            {
                IWorkbook pasta = WorkbookFactory.Create(arquivo);
                for (int i = 0; i < pasta.NumberOfSheets; i++)
                    tabelas.Rows.Add(pasta.GetSheetName(i) + "$");
            }
            return tabelas;
        }
    }

    public class OleDbCommand
    {
        public OleDbConnection Connection { get; set; }
        public string CommandText { get; set; }
    }

    public class OleDbDataAdapter
    {
        public OleDbCommand SelectCommand { get; set; }

        /// <summary>Runs "SELECT * FROM [Name$]" on the open connection's workbook.</summary>
        public int Fill(DataTable dataTable)
        {
            OleDbConnection conexao = SelectCommand.Connection;
            if (conexao.Planilha == null)
                throw new InvalidOperationException("The connection is closed.");
            string consulta = SelectCommand.CommandText;
            int inicio = consulta.IndexOf('['), fim = consulta.LastIndexOf(']');
            if (!consulta.TrimStart().StartsWith("SELECT *", StringComparison.OrdinalIgnoreCase) || inicio < 0 || fim <= inicio)
                throw new NotSupportedException("Only SELECT * FROM [Sheet$] is supported.");
            string aba = consulta.Substring(inicio + 1, fim - inicio - 1).Replace("]]", "]").TrimEnd('$');
            dataTable.Load(Frenzy.Arquivo.LerPlanilha(conexao.Planilha, aba).CreateDataReader());
            return dataTable.Rows.Count;
        }
    }
}
