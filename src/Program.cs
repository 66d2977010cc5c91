using System;
using System.Windows.Forms;

namespace Frenzy
{
    /// <summary>
    /// Classe principal.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Ponto de entrada principal para o aplicativo.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // This must run before any form is created so the controls pick up visual styles.
            Application.EnableVisualStyles();
            // This has to be called before the first window exists, or Windows Forms throws.
            Application.SetCompatibleTextRenderingDefault(false);
            // The application's lifetime is tied to FrmInicializacao, not to MDIFrenzy.
            Application.Run(new FrmInicializacao());
        }
    }
}
