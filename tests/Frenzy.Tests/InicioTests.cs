/*
 * Tests start-up navigation and the close prompt of the main window, all inside
 * Interface.Executar. The first test shows the splash form and waits for the singleton MDI window
 * to appear. It then clicks the navigation buttons and checks that each click leaves exactly one
 * child of the expected type. The second test calls the closing handler directly, once for each
 * answer.
 */
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Frenzy.Tests
{
    public class InicioTests
    {
        [Fact]
        public void InicioAbreAHomeNaJanelaPrincipalEOsBotoesLevamAsTelasEDeVolta() => Interface.Executar(() =>
        {
            var inicializacao = new FrmInicializacao();
            inicializacao.Show();
            MDIFrenzy mdi = MDIFrenzySingleton.InstanciarMDIFrenzy();
            // Polls at most 100 times at 20 ms, about 2 seconds, and pumps messages so the splash
            // can open the main window.
            for (int i = 0; i < 100 && !mdi.Visible; i++) { Application.DoEvents(); Thread.Sleep(20); }
            Assert.True(mdi.Visible);
            Assert.False(inicializacao.Visible);
            Assert.False(inicializacao.IsDisposed);

            Interface.Clicar(Assert.IsType<FrmHome>(mdi.MdiChildren.Single()), "btnGerarVolantes");
            Interface.Clicar(Assert.IsType<FrmQtd>(mdi.MdiChildren.Single()), "btnInicio");
            Interface.Clicar(Assert.IsType<FrmHome>(mdi.MdiChildren.Single()), "btnConferirApostas");
            var conferir = Assert.IsType<FrmDadosConferirApostas>(mdi.MdiChildren.Single());

            // The checking screen asks before going home: No stays, Yes goes.
            Assert.Single(Interface.Responder(DialogResult.No, () => Interface.Clicar(conferir, "btnInicio")));
            Assert.Same(conferir, mdi.MdiChildren.Single());
            Interface.Responder(DialogResult.Yes, () => Interface.Clicar(conferir, "btnInicio"));
            Assert.IsType<FrmHome>(mdi.MdiChildren.Single());
        });

        [Fact]
        public void FecharAJanelaPrincipalPergunta_NaoMantemAberta_SimEncerra() => Interface.Executar(() =>
        {
            MDIFrenzy mdi = MDIFrenzySingleton.InstanciarMDIFrenzy();
            mdi.Show();
            // Cancel starts false, so a true value afterwards can only come from the No answer.
            var nao = new FormClosingEventArgs(CloseReason.UserClosing, false);
            Assert.Equal(new[] { "Deseja realmente sair?" }, Interface.Responder(DialogResult.No, () => mdi.MDIFrenzy_FormClosing(mdi, nao)));
            Assert.True(nao.Cancel);

            var sim = new FormClosingEventArgs(CloseReason.UserClosing, false);
            Assert.Single(Interface.Responder(DialogResult.Yes, () => mdi.MDIFrenzy_FormClosing(mdi, sim)));
            Assert.False(sim.Cancel);
            // After Yes the window may be either disposed or only hidden, and the test accepts
            // both.
            Assert.True(mdi.IsDisposed || !mdi.Visible);
        });
    }
}
