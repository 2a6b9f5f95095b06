/*
 * Runs NUnit tests on the Rupturas screen inside a real WinForms window, after rebuilding a MySQL
 * test database from the schema file plus the inline rows. The screen and its window are shared by
 * all tests, so each test sets the unit, filters and dates it needs through Atualizar before
 * clicking, and private controls are reached by reflection through Campo. Dialogs and message
 * boxes that a click will open are answered by timers set up beforehand with Responder. Ok records
 * each answered box's label text in mensagens for the asserts. TearDown stops those timers and
 * clears the messages so no answer leaks into the next test.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using MySqlConnector;
using NUnit.Framework;
using Reposição.Listagens;
using Timer = System.Windows.Forms.Timer;

[assembly: Apartment(ApartmentState.STA)]

namespace Reposição.Tests
{
    /// <summary>
    /// Drives the Rupturas screen as the program joins it (one shared instance on a form) against the
    /// test database reposicao_teste, made from schema.sql with the rows below. Modal boxes and dialogs
    /// are answered by a timer that finds the newly opened form.
    /// </summary>
    public class RupturasTests
    {
        /// <summary>
        /// Reference day of the inline rows: most sales and orders fall on it, one sale lies two
        /// months before, and the entries fall before it. Tests set their periods relative to it so
        /// the expected totals hold.
        /// </summary>
        static readonly DateTime dia = new DateTime(2026, 3, 10);
        /// <summary>
        /// Sales and orders with CA, VO or DI in their last value, and sale 5, which lies outside
        /// the periods used, are the records the totals are expected to leave out. Unit 6 is the
        /// one the unit list must not show.
        /// </summary>
        const string linhas = @"
INSERT INTO TUND_UNIDADE VALUES (1, 'Central', '1'), (2, 'Loja', '2'), (6, 'Antiga', '6');
INSERT INTO TFOR_FORNECEDOR VALUES (10, 'Zeta Bebidas', 'Z'), (20, 'Alfa Alimentos', 'A');
INSERT INTO TMER_GRUPO_MERCADORIA VALUES (1, 'Mercearia'), (2, 'Bebidas');
INSERT INTO TMER_SUBGRUPO_MERCADORIA VALUES (1, 'Diversos');
INSERT INTO TMER_MERCADORIA VALUES (100, 'Refrigerante', 'R', 6, 36, 2, 1), (200, 'Arroz', 'A', 10, 20, 1, 1), (300, 'Feijao', 'F', 12, 24, 1, 1);
INSERT INTO TMER_ESTOQUE VALUES (2, 100, 40, 5, 10, 10), (2, 200, 15, 18, 27.5, 20), (2, 300, 0, 6, 8.75, 20), (1, 100, 500, 5, 10, 10);
INSERT INTO TPED_HISTORICO_VENDA VALUES (1, 2, DATE '2026-03-10', 'FE'), (2, 2, DATE '2026-03-10', 'CA'), (3, 2, DATE '2026-03-10', 'VO'),
    (4, 2, DATE '2026-03-10', 'DI'), (5, 2, DATE '2026-01-10', 'FE');
INSERT INTO TPED_HISTORICO_VENDA_ITEM VALUES (1, 100, 2, 50, 800), (2, 100, 2, 900, 9000), (3, 100, 2, 900, 9000), (4, 100, 2, 900, 9000),
    (5, 100, 2, 900, 9000), (1, 300, 2, 12, 120);
INSERT INTO TPED_PEDIDO_VENDA VALUES (1, 2, DATE '2026-03-10', 'FE'), (2, 2, DATE '2026-03-10', 'CA');
INSERT INTO TPED_PEDIDO_VENDA_ITEM VALUES (1, 100, 2, 70, 1200), (2, 100, 2, 900, 9000), (1, 200, 2, 24, 720);
INSERT INTO TENT_ENTRADA_ITEM VALUES (2, 100, DATE '2026-02-01', 10, 'L', 4), (2, 100, DATE '2026-03-05', 10, 'L', 6), (2, 100, DATE '2026-03-09', 0, 'L', 99);";

        /// <summary>
        /// The screen keeps its filters, dates and txtUnidade from one test to the next, so a test
        /// must set what it relies on rather than assume defaults.
        /// </summary>
        static Form janela;
        static ucRupturas tela;
        /// <summary>
        /// Label texts of the boxes answered by Ok, in the order answered. Cleared after each test.
        /// </summary>
        readonly List<string> mensagens = new List<string>();
        /// <summary>
        /// Every answer timer started by Responder, kept so that TearDown can stop them.
        /// </summary>
        readonly List<Timer> timers = new List<Timer>();

        [OneTimeSetUp]
        public void CriarBancoETela()
        {
            // The program's decrypted connection string names the database to recreate. The
            // database is then blanked so the connection opens at server level, where DROP and
            // CREATE can run.
            MySqlConnectionStringBuilder banco = new MySqlConnectionStringBuilder(Reposicao.Cripto.Decrypt(ConfigurationManager.ConnectionStrings["OracleProton"].ConnectionString));
            string nome = banco.Database;
            banco.Database = "";
            // The schema file is found four folders above the test output folder.
            string schema = File.ReadAllText(Path.Combine(TestContext.CurrentContext.TestDirectory, "../../../../stubs/Oracle.ManagedDataAccess/server/schema.sql"));
            using (MySqlConnection conexao = new MySqlConnection(banco.ConnectionString))
            {
                conexao.Open();
                // One command drops, recreates and fills the database, so each run starts from
                // exactly the rows in linhas.
                new MySqlCommand($"DROP DATABASE IF EXISTS {nome}; CREATE DATABASE {nome}; USE {nome};" + schema + linhas, conexao).ExecuteNonQuery();
            }
            // The shared instance is shown only after the database exists, since loading the
            // screen reads its lists from it.
            tela = ucRupturas.Instace;
            janela = Mostrar(tela);
            // A box that no answer expects is closed after a while, so that its test fails instead of hanging.
            Timer guarda = new Timer { Interval = 10000 };
            // Only modal forms are closed here. The print preview is modeless, so TearDown closes
            // it instead.
            guarda.Tick += (sender, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => f.Close());
            guarda.Start();
        }

        // Shows the screen docked in a window, as Program.Main does; its Load runs then.
        static Form Mostrar(ucRupturas rupturas)
        {
            Form form = new Form { Size = new System.Drawing.Size(1000, 760) };
            rupturas.Dock = DockStyle.Fill;
            form.Controls.Add(rupturas);
            form.Show();
            // DoEvents processes the messages pending from Show, so the screen's loading has run
            // before the caller asserts or clicks.
            Application.DoEvents();
            return form;
        }

        [OneTimeTearDown]
        public void FecharTela()
        {
            // Closing the shown window also disposes the shared screen docked in it.
            janela.Close();
        }

        [TearDown]
        public void PararRespostas()
        {
            // Stops every answer timer of the test, including those whose queue was not used up,
            // so none can answer a form opened by the next test.
            timers.ForEach(t => t.Stop());
            mensagens.Clear();
            // Previews left open by the print test are closed here so they do not stay open into
            // later tests.
            foreach (Form aberto in Application.OpenForms.Cast<Form>().Where(f => f is PrintPreviewDialog).ToList()) aberto.Close();
        }

        static T Campo<T>(object dono, string nome)
        {
            // Reads a private instance field by reflection. A wrong name makes GetField return
            // null, and the call then throws a NullReferenceException.
            return (T)dono.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dono);
        }

        static T Campo<T>(string nome)
        {
            return Campo<T>(tela, nome);
        }

        static string Textos(Control controle)
        {
            // Joins the text of every Label below the control, depth first, with no separator; the
            // control's own text is not included. A box with one message label gives just that
            // message, and the grid gives its footer text "Qntd = 3".
            return string.Concat(controle.Controls.Cast<Control>().Select(c => (c is Label ? c.Text : "") + Textos(c)));
        }

        // Answers the forms that open from now on, one answer each, in order.
        void Responder(params Action<Form>[] respostas)
        {
            Queue<Action<Form>> fila = new Queue<Action<Form>>(respostas);
            // Forms already open when the answers are set are never answered, so the screen's
            // window or a leftover form cannot take an answer.
            HashSet<Form> vistos = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Timer timer = new Timer { Interval = 100 };
            // The timer ticks on the UI thread. These ticks still run while the clicked button's
            // dialog runs its modal loop, so the dialog gets answered, and PerformClick returns
            // only after it closes.
            timer.Tick += (sender, e) =>
            {
                // The last visible new form is taken. The wait form is skipped because it appears
                // during loading and would otherwise use up an answer meant for a box.
                Form novo = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !vistos.Contains(f) && !(f is DevExpress.XtraWaitForm.WaitForm));
                // Once the queue is empty the timer keeps ticking but does nothing until TearDown
                // stops it.
                if (novo == null || fila.Count == 0) return;
                vistos.Add(novo);
                fila.Dequeue()(novo);
            };
            timers.Add(timer);
            timer.Start();
        }

        void Ok(Form caixa)
        {
            // The text is recorded before the click, since the box is gone afterwards. A box with
            // no AcceptButton makes this line throw.
            mensagens.Add(Textos(caixa));
            caixa.AcceptButton.PerformClick();
        }

        static Action<Form> Salvar(string arquivo)
        {
            return dialogo =>
            {
                // The first drop-down-style combo box in the dialog is taken as its file name box.
                // The path is typed there and the dialog is accepted as a user would.
                ComboBox nome = Todos(dialogo).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                nome.Text = arquivo;
                dialogo.AcceptButton.PerformClick();
            };
        }

        static IEnumerable<Control> Todos(Control controle)
        {
            // Lists every control below the given one, each before its own children. The given
            // control itself is not included.
            return controle.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Todos(c)));
        }

        /// <summary>
        /// Sets the unit, supplier, group and both dates on the shared screen, then clicks
        /// Atualizar. Supplier and group default to null, which leaves those filters empty.
        /// </summary>
        static void Atualizar(object unidade, DateTime inicio, DateTime fim, object fornecedor = null, object grupo = null)
        {
            Campo<LookUpEdit>("lookUpEditUnidade").EditValue = unidade;
            Campo<SearchLookUpEdit>("lookUpEditFornecedor").EditValue = fornecedor;
            Campo<SearchLookUpEdit>("searchLookUpEditGrupos").EditValue = grupo;
            Campo<DateEdit>("dteData1").EditValue = inicio;
            Campo<DateEdit>("dteData2").EditValue = fim;
            Campo<SimpleButton>("simpleButtonAtualizar").PerformClick();
        }

        /// <summary>
        /// The table bound to the grid. A refresh binds a new table, so the SameAs checks can tell
        /// whether a query ran.
        /// </summary>
        static DataTable Grade => (DataTable)Campo<GridControl>("gridControlListagem").DataSource;

        /// <summary>
        /// The row for one product code, or null if absent. SingleOrDefault throws if the code
        /// appears twice.
        /// </summary>
        static DataRow Produto(int codigo) => Grade.Rows.Cast<DataRow>().SingleOrDefault(r => Convert.ToInt32(r["TMER_CODIGO_PRI_PK"]) == codigo);

        [Test]
        public void Carga_preenche_as_listas_sem_a_unidade_6_e_poe_as_datas_de_hoje()
        {
            // A fresh instance, not the shared one, so its loading runs again with untouched
            // defaults.
            ucRupturas nova = new ucRupturas();
            using (Mostrar(nova))
            {
                DataTable unidades = (DataTable)Campo<LookUpEdit>(nova, "lookUpEditUnidade").Properties.DataSource;
                // Unit 6 from linhas must be missing. Suppliers and groups below are expected in
                // name order.
                Assert.That(unidades.Rows.Cast<DataRow>().Select(r => r["TUND_FANTASIA"]), Is.EqualTo(new[] { "Central", "Loja" }));
                DataTable fornecedores = (DataTable)Campo<SearchLookUpEdit>(nova, "lookUpEditFornecedor").Properties.DataSource;
                Assert.That(fornecedores.Rows.Cast<DataRow>().Select(r => r["TFOR_NOME_RAZAO"]), Is.EqualTo(new[] { "Alfa Alimentos", "Zeta Bebidas" }));
                DataTable grupos = (DataTable)Campo<SearchLookUpEdit>(nova, "searchLookUpEditGrupos").Properties.DataSource;
                Assert.That(grupos.Rows.Cast<DataRow>().Select(r => r["TMER_DESCRICAO"]), Is.EqualTo(new[] { "Bebidas", "Mercearia" }));
                Assert.That(Campo<DateEdit>(nova, "dteData1").DateTime.Date, Is.EqualTo(DateTime.Today));
                Assert.That(Campo<DateEdit>(nova, "dteData2").DateTime.Date, Is.EqualTo(DateTime.Today));
                // Both dates are today and both ends count, so the day count is 1.
                Assert.That(Campo<TextEdit>(nova, "txtDias").Text, Is.EqualTo("1"));
                // The wait form shown during loading must be closed once the screen is up.
                Assert.That(Application.OpenForms.OfType<WaitForm1>(), Is.Empty);
            }
        }

        [Test]
        public void Carga_sem_banco_mostra_o_erro_e_a_tela_fica_aberta()
        {
            ucRupturas semBanco = new ucRupturas();
            // The private connection string is replaced before Mostrar, so the screen's loading
            // fails to connect within the three-second timeout.
            typeof(ucRupturas).GetField("connString", BindingFlags.NonPublic | BindingFlags.Instance)
                .SetValue(semBanco, "Server=127.0.0.1;Port=1;Database=nenhum;User ID=x;Password=x;Connection Timeout=3");
            // The error box opens during loading inside Mostrar, so its answer has to be set
            // first.
            Responder(Ok);
            using (Form outra = Mostrar(semBanco))
            {
                Assert.That(mensagens, Is.EqualTo(new[] { "Unable to connect to any of the specified MySQL hosts." }));
                Assert.That(outra.Visible && !semBanco.IsDisposed);
                // After the failed load the unit lookup stays unbound, yet the window stays open.
                Assert.That(Campo<LookUpEdit>(semBanco, "lookUpEditUnidade").Properties.DataSource, Is.Null);
            }
        }

        [Test]
        public void Atualizar_sem_unidade_avisa_e_nao_consulta()
        {
            // A first refresh with unit 2 gives a table to compare against.
            Atualizar(2m, dia, dia);
            DataTable anterior = Grade;
            Responder(Ok);
            Atualizar(null, dia, dia);
            Assert.That(mensagens, Is.EqualTo(new[] { "Selecione uma unidade de negócio" }));
            // The same table instance shows that no query ran after the warning.
            Assert.That(Grade, Is.SameAs(anterior));
        }

        [Test]
        public void Atualizar_lista_as_rupturas_com_legendas_formatos_e_rodape()
        {
            // txtUnidade picks the unit for the central stock column, whose caption then reads
            // "Estq Und1".
            Campo<TextEdit>("txtUnidade").EditValue = "1";
            Atualizar(2m, dia, dia);
            GridView view = Campo<GridView>("gridViewListagem");
            Assert.That(view.RowCount, Is.EqualTo(3));
            Assert.That(view.Columns["TMER_NOME"].Caption, Is.EqualTo("Descrição"));
            Assert.That(view.Columns["AVG(RENTABILIDADE)"].Caption, Is.EqualTo("Rentabilidade"));
            Assert.That(view.Columns["ESTQ_CENTRAL"].Caption, Is.EqualTo("Estq Und1"));
            Assert.That(view.Columns["AVG(RENTABILIDADE)"].DisplayFormat.FormatString, Is.EqualTo("P"));
            Assert.That(view.Columns["TMER_UNIDADE_FK_PK"].Visible, Is.False);
            // Among the visible columns only SUGESTAO may be edited.
            Assert.That(view.Columns.Where(c => c.OptionsColumn.AllowEdit && c.Visible).Select(c => c.FieldName), Is.EqualTo(new[] { "SUGESTAO" }));
            Assert.That(Textos(Campo<GridControl>("gridControlListagem")), Is.EqualTo("Qntd = 3"));
        }

        [Test]
        public void Consulta_soma_historico_e_pedidos_sem_CA_VO_DI_nem_fora_do_periodo()
        {
            Campo<TextEdit>("txtUnidade").EditValue = "1";
            Atualizar(2m, dia.AddDays(-11), dia);
            // Over twelve days, product 100 sold 50 in sale 1 plus 70 in order 1, which is 120.
            // The CA, VO and DI records and sale 5 are left out. That gives 10 a day, and (12 + 3)
            // * 10 - 40 = 110.
            DataRow refrigerante = Produto(100);
            Assert.That(refrigerante["QTDE_VENDIDA"], Is.EqualTo(120));
            Assert.That(refrigerante["GIRO_DIA"], Is.EqualTo(10));
            Assert.That(refrigerante["SUGESTAO"], Is.EqualTo(110));
            // 500 is product 100's stock in unit 1, the unit set in txtUnidade.
            Assert.That(refrigerante["ESTQ_CENTRAL"], Is.EqualTo(500));
            // 6 is the cost of the later of the two entries with a nonzero fourth value. The
            // latest entry, with 0 there and a cost of 99, is expected not to count.
            Assert.That(refrigerante["CUSTO_ULT_ENTRADA"], Is.EqualTo(6));
            // Product 200 gets 24 from order 1 over 12 days, which is 2 a day, so (12 + 3) * 2 -
            // 15 = 15.
            Assert.That(Produto(200)["SUGESTAO"], Is.EqualTo(15));
            // The turnover follows the period chosen: 120 sold in 24 days give 5 a day and (24 + 3) * 5 - 40.
            Atualizar(2m, dia.AddDays(-23), dia);
            Assert.That(Produto(100)["GIRO_DIA"], Is.EqualTo(5));
            Assert.That(Produto(100)["SUGESTAO"], Is.EqualTo(95));
            // A period after every sale and order lists no rows.
            Atualizar(2m, dia.AddDays(1), dia.AddDays(2));
            Assert.That(Grade.Rows, Is.Empty);
        }

        [Test]
        public void Filtros_de_fornecedor_e_grupo_e_os_dois_Limpar()
        {
            // "Limpar" empties the picker (shows "Todos") and the next refresh lists every row again.
            void Limpar(string picker)
            {
                SearchLookUpEdit filtro = Campo<SearchLookUpEdit>(picker);
                // The picker's Limpar button is found among its child controls by its text.
                Todos(filtro).OfType<Button>().Single(b => b.Text == "Limpar").PerformClick();
                Assert.That(filtro.EditValue, Is.Null);
                Assert.That(Todos(filtro).OfType<ComboBox>().Single().Text, Is.EqualTo("Todos"));
                Campo<SimpleButton>("simpleButtonAtualizar").PerformClick();
                Assert.That(Grade.Rows, Has.Count.EqualTo(3));
            }

            Atualizar(2m, dia, dia, grupo: 2m);
            // Group 2 holds only product 100, while supplier 20 below gives products 200 and 300.
            Assert.That(Grade.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["TMER_CODIGO_PRI_PK"])), Is.EquivalentTo(new[] { 100 }));
            Limpar("searchLookUpEditGrupos");
            Atualizar(2m, dia, dia, fornecedor: 20m);
            Assert.That(Grade.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["TMER_CODIGO_PRI_PK"])), Is.EquivalentTo(new[] { 200, 300 }));
            Limpar("lookUpEditFornecedor");
        }

        [Test]
        public void Novo_periodo_copia_as_datas_confirmadas_e_sempre_atualiza()
        {
            // The period is first set to a day with no sales, so the 3 rows asserted below can
            // only come from the refresh the dialog triggers.
            Atualizar(2m, dia.AddDays(1), dia.AddDays(1));
            Responder(periodo =>
            {
                // The dialog's own date fields are set and accepted. The screen is expected to
                // copy them and refresh.
                Campo<DateEdit>(periodo, "dteInicial").EditValue = dia.AddDays(-1);
                Campo<DateEdit>(periodo, "dteFinal").EditValue = dia;
                periodo.AcceptButton.PerformClick();
            });
            Campo<SimpleButton>("btnData").PerformClick();
            Assert.That(Campo<DateEdit>("dteData1").DateTime.Date, Is.EqualTo(dia.AddDays(-1)));
            Assert.That(Campo<DateEdit>("dteData2").DateTime.Date, Is.EqualTo(dia));
            // Counting both ends, dia minus 1 up to dia is 2 days.
            Assert.That(Campo<TextEdit>("txtDias").Text, Is.EqualTo("2"));
            Assert.That(Grade.Rows, Has.Count.EqualTo(3));

            DataTable anterior = Grade;
            // Cancel keeps the earlier dates, but the grid still gets a new table because the
            // refresh runs either way.
            Responder(periodo => periodo.CancelButton.PerformClick());
            Campo<SimpleButton>("btnData").PerformClick();
            Assert.That(Campo<DateEdit>("dteData1").DateTime.Date, Is.EqualTo(dia.AddDays(-1)));
            Assert.That(Grade, Is.Not.SameAs(anterior));
        }

        [Test]
        public void Dias_conta_os_dois_extremos()
        {
            Campo<DateEdit>("dteData2").EditValue = dia;
            Campo<DateEdit>("dteData1").EditValue = dia.AddDays(-29);
            // Counting both ends, dia minus 29 up to dia is 29 + 1 = 30 days.
            Assert.That(Campo<TextEdit>("txtDias").Text, Is.EqualTo("30"));
        }

        [Test]
        public void Exportar_com_a_grade_vazia_avisa()
        {
            // A day after every sale leaves the grid empty, so both exports only warn. There are
            // two Ok answers, one per button.
            Atualizar(2m, dia.AddDays(1), dia.AddDays(1));
            Responder(Ok, Ok);
            Campo<SimpleButton>("btnPdf").PerformClick();
            Campo<SimpleButton>("btnXlsx").PerformClick();
            Assert.That(mensagens, Is.EqualTo(new[] { "Não existem dados para exportar", "Não existem dados para exportar" }));
        }

        [Test]
        public void Exportar_pdf_grava_a_grade_como_mostrada()
        {
            string arquivo = Path.Combine(Path.GetTempPath(), "rupturas-teste.pdf");
            // Deleting first ensures the check reads the file written by this run.
            File.Delete(arquivo);
            Atualizar(2m, dia, dia);
            // The save dialog gets the path, and the box that follows the export gets Ok.
            Responder(Salvar(arquivo), Ok);
            Campo<SimpleButton>("btnPdf").PerformClick();
            // An external tool writes the PDF's text to standard output in UTF-8, so accented
            // captions and the currency text compare as written.
            Process texto = Process.Start(new ProcessStartInfo("pdftotext", $"-enc UTF-8 \"{arquivo}\" -") { UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = System.Text.Encoding.UTF8 });
            string conteudo = texto.StandardOutput.ReadToEnd();
            StringAssert.Contains("Descrição", conteudo);
            StringAssert.Contains("Refrigerante", conteudo);
            // The cost appears as formatted in the grid, and the hidden unit column must not be
            // written.
            StringAssert.Contains("R$ 6,00", conteudo);
            StringAssert.DoesNotContain("TMER_UNIDADE_FK_PK", conteudo);
        }

        [Test]
        public void Exportar_xlsx_grava_a_grade_com_numeros_e_formatos()
        {
            // No extension is given, and the export is expected to add .xlsx, the file opened
            // below.
            string arquivo = Path.Combine(Path.GetTempPath(), "rupturas-teste");
            File.Delete(arquivo + ".xlsx");
            Atualizar(2m, dia, dia);
            Responder(Salvar(arquivo), Ok);
            Campo<SimpleButton>("btnXlsx").PerformClick();
            using (XLWorkbook livro = new XLWorkbook(arquivo + ".xlsx"))
            {
                IXLWorksheet planilha = livro.Worksheet(1);
                Assert.That(planilha.Row(1).CellsUsed().Select(c => c.GetString()), Has.Member("Sugestão").And.No.Member("TMER_UNIDADE_FK_PK"));
                // The first column holds product 100's code as a number, not as text.
                Assert.That(planilha.Cell(2, 1).GetDouble(), Is.EqualTo(100));
                // The cost cell is found by its caption and must hold 6 as a number with a
                // currency format.
                IXLCell custo = planilha.Row(1).CellsUsed().Single(c => c.GetString() == "Custo Ult Entrada").CellBelow();
                Assert.That(custo.GetDouble(), Is.EqualTo(6));
                StringAssert.Contains("R$", custo.Style.NumberFormat.Format);
            }
        }

        [Test]
        public void Imprimir_pergunta_o_titulo_e_mostra_a_previa_das_paginas()
        {
            Atualizar(2m, dia, dia);
            Responder(caixa =>
            {
                // The title box has a single TextBox. The text typed there becomes the document
                // name, which the printing stub takes from the header's centre text.
                Todos(caixa).OfType<TextBox>().Single().Text = "Rupturas de teste";
                caixa.AcceptButton.PerformClick();
            });
            Campo<SimpleButton>("simpleButtonImprimir").PerformClick();
            PrintDocument documento = Application.OpenForms.OfType<PrintPreviewDialog>().Single().Document;
            Assert.That(documento.DocumentName, Is.EqualTo("Rupturas de teste"));
            // Printing through a PreviewPrintController runs the page events without a printer.
            // The three rows fit on one page.
            PreviewPrintController previa = new PreviewPrintController();
            documento.PrintController = previa;
            documento.Print();
            Assert.That(previa.GetPreviewPageInfo(), Has.Length.EqualTo(1));
        }

        [Test]
        public void Configuracao_do_programa_aponta_para_o_banco_desta_maquina()
        {
            // Reads the config file that sits beside the program's assembly, not the test's own,
            // and checks that its decrypted connection string points to the program's database on
            // this machine.
            Configuration programa = ConfigurationManager.OpenExeConfiguration(typeof(ucRupturas).Assembly.Location);
            string conexao = Reposicao.Cripto.Decrypt(programa.ConnectionStrings.ConnectionStrings["OracleProton"].ConnectionString);
            StringAssert.StartsWith("Server=127.0.0.1;Port=3307;Database=reposicao;", conexao);
        }
    }
}
