/*
 * Helpers that run WinForms code on its own STA thread, reach non-public fields and methods by
 * reflection, and answer modal dialogs automatically. Executar resets shared static state, runs
 * the test, disposes every open form and rethrows any failure on the caller's thread. Responder
 * polls open forms with a timer while the action's modal loop runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Frenzy.Tests
{
    /// <summary>
    /// Drives the forms as a user would: each test runs on its own UI thread with a new main
    /// window, clicks go through Control.OnClick, and message boxes and file dialogs are answered
    /// from a timer while they are open.
    /// </summary>
    static class Interface
    {
        const BindingFlags Membros = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static void Executar(Action teste)
        {
            Exception erro = null;
            var thread = new Thread(() =>
            {
                // Clearing the singleton field makes each test build a new main window instead of
                // reusing the previous test's.
                typeof(MDIFrenzySingleton).GetField("instancedMDIFrenzy", Membros).SetValue(null, null);
                MDIFrenzy.jaConfirmouEncerramento = false;
                try { teste(); }
                catch (Exception e) { erro = e; }
                finally
                {
                    // ToList copies the collection first, because disposing a form removes it from
                    // OpenForms during the loop.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        f.Dispose();
                }
            });
            // WinForms controls and common dialogs need a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            // The original exception is kept as the inner exception.
            if (erro != null)
                throw new Exception(erro.Message, erro);
        }

        public static T Campo<T>(object alvo, string nome) => (T)alvo.GetType().GetField(nome, Membros).GetValue(alvo);

        public static object Chamar(object alvo, string metodo, params object[] argumentos) =>
            alvo.GetType().GetMethod(metodo, Membros).Invoke(alvo, argumentos);

        /// <summary>
        /// OnClick is protected, so reflection raises Click directly on the named control.
        /// </summary>
        public static void Clicar(object form, string botao) =>
            typeof(Control).GetMethod("OnClick", Membros).Invoke(Campo<Control>(form, botao), new object[] { EventArgs.Empty });

        /// <summary>
        /// Runs acao, answering every message box it opens with resposta; returns their texts.
        /// </summary>
        public static List<string> Responder(DialogResult resposta, Action acao, string arquivoASalvar = null)
        {
            var textos = new List<string>();
            // This timer ticks on the current UI thread, so it keeps firing inside a dialog's
            // modal message loop.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.GetType().Name == "MessageBoxForm" && f.Visible)
                    {
                        textos.Add(Campo<string>(f, "msgbox_text"));
                        // Setting DialogResult on a modal form closes it.
                        f.DialogResult = resposta;
                    }
                    else if (arquivoASalvar != null && f.Visible && Controles(f).OfType<Button>().Any(b => b.Text == "Save"))
                    {
                        // The editable plain ComboBox is taken as the file-name box; Save is then
                        // clicked.
                        Controles(f).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown && c.GetType() == typeof(ComboBox)).Text = arquivoASalvar;
                        Controles(f).OfType<Button>().First(b => b.Text == "Save").PerformClick();
                    }
                }
            };
            timer.Start();
            try { acao(); }
            finally { timer.Dispose(); }
            return textos;
        }

        /// <summary>
        /// Recurses depth-first, yielding each control before its descendants.
        /// </summary>
        static IEnumerable<Control> Controles(Control pai) =>
            pai.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controles(c)));
    }
}
