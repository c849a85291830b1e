/*
 * Base for the form tests. Each test gets a database file rebuilt from the shipped SQL schema. It
 * opens forms with Abrir, finds controls by name anywhere in a form, types into them, clicks
 * buttons and raises protected events, then reads back labels, the grid or InserirDAO rows.
 * Mensagem catches the modal box a click shows, and Dispose closes the forms a test leaves open.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using PocketPCMediaCombustivel.Code;
using Xunit;

// The forms share one static connection and one database file: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PocketPCMediaCombustivel.Tests
{
    /// <summary>Drives the program's forms through their own controls, on a fresh database.</summary>
    public abstract class Janelas : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance per test, so this runs before each one. The connection stub
        /// opens with FailIfMissing, so the file must exist before any form reaches the database.
        /// </summary>
        protected Janelas()
        {
            // The database file that Connections opens, made anew from the shipped schema.
            string pasta = Path.Combine(Path.GetDirectoryName(new Uri(typeof(Connections).Assembly.CodeBase).LocalPath), "bd");
            string arquivo = Path.Combine(pasta, "combustivel.sdf");
            // Deleting first drops the rows of the previous test; deleting a missing file is not
            // an error.
            File.Delete(arquivo);
            // Without FailIfMissing this connection creates the empty file, and the script then
            // builds the tables in it.
            using (SqliteConnection conexao = new SqliteConnection("Data Source=" + arquivo))
            using (SqliteCommand comando = new SqliteCommand(File.ReadAllText(Path.Combine(pasta, "combustivel.sql")), conexao))
            {
                conexao.Open();
                comando.ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            // Copied to a list first, since disposing a form takes it out of OpenForms during the
            // loop.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
        }

        protected static T Abrir<T>() where T : Form, new()
        {
            T form = new T();
            // Show raises the form's Load event, as opening it by hand would.
            form.Show();
            return form;
        }

        protected static T Aberto<T>() where T : Form
        {
            // Single throws unless exactly one form of that type is open.
            return Application.OpenForms.OfType<T>().Single();
        }

        protected static T Campo<T>(Control form, string nome) where T : Control
        {
            // Searches nested containers such as tab pages too; Single throws if the name matches
            // no control or several.
            return (T)form.Controls.Find(nome, true).Single();
        }

        protected static string Texto(Control form, string nome)
        {
            return Campo<Control>(form, nome).Text;
        }

        protected static void Digitar(Control form, string nome, string texto)
        {
            Campo<Control>(form, nome).Text = texto;
        }

        protected static void Clicar(Control form, string nome)
        {
            Campo<Button>(form, nome).PerformClick();
        }

        /// <summary>Raises a control's event as the user's action does (OnClick, OnLostFocus).</summary>
        protected static void Evento(Control controle, string metodo)
        {
            typeof(Control).GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(controle, new object[] { EventArgs.Empty });
        }

        /// <summary>Runs the action, closes the message box it shows and returns that box's text.</summary>
        protected static string Mensagem(Action acao)
        {
            string texto = null;
            // MessageBox.Show blocks in its own message loop, which still runs this timer's ticks,
            // so every 100 ms a tick looks for the box.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // The type name and private field are those of Mono's WinForms message box.
                Form caixa = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (caixa == null)
                    return;
                timer.Stop();
                texto = (string)caixa.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(caixa);
                caixa.Close();
            };
            timer.Start();
            acao();
            timer.Dispose();
            // Stays null when the action showed no box.
            return texto;
        }

        protected static DataTable Registros()
        {
            return InserirDAO.buscarDados().Tables[0];
        }

        protected static void Gravar(DateTime data, string kmTotal, string litros, string valor)
        {
            CombustivelDTO dto = new CombustivelDTO();
            dto.DataComb = data;
            dto.KmTotalComb = kmTotal;
            dto.KmParcComb = "";
            dto.LitrosComb = litros;
            dto.PrecoPLitro = "";
            dto.MediaKmPLitro = "";
            dto.TipoUso = "U";
            dto.TipoComb = "Gasolina";
            dto.LocalComb = "Posto";
            dto.Valor = valor;
            // Km parcial, price and average are left blank; use, fuel and place are fixed.
            InserirDAO.InserirDados(dto);
        }
    }
}
