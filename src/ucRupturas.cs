/*
 * Lists one store's products with their sales over a date range, their stock and a reorder
 * suggestion, in a DevExpress grid that can be exported to PDF or XLSX or printed. On load it sets
 * both dates to now and fills the store, supplier and product group pickers from Oracle lookup
 * tables. The refresh button reads the store, the optional supplier and group, the reference store
 * typed in txtUnidade and the two dates. It binds them to a single query and rebuilds every grid
 * column from the result. The private field dias holds the period length: the date handlers and
 * the refresh write it, and the query divides sales by it. The period button, the exports and the
 * print preview all act on the grid as the last refresh and any later edits left it.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using Oracle.ManagedDataAccess.Client;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using C = Reposicao.Cripto;

namespace Reposição.Listagens
{
    public partial class ucRupturas :DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Length of the period in whole days, counting both ends. It is recomputed whenever either
        /// date changes and again just before each query, where it is bound as :dias. Example:
        /// start 1 March 08:00 and end 10 March 08:00 give 9 + 1 = 10.
        /// </summary>
        private double dias;
        /// <summary>
        /// Backing field for Instace. It stays null until the getter is first read.
        /// </summary>
        private static ucRupturas _instance;
        /// <summary>
        /// Lazily created shared instance. The first read builds the control and every later read
        /// returns that same object. The public constructor still lets callers create separate
        /// instances.
        /// </summary>
        public static ucRupturas Instace
        {
            get
            {
                // Only the first read builds the control, so any state set on it, such as loaded
                // grid data, persists between later reads.
                if (_instance == null) _instance = new ucRupturas();

                return _instance;
            }
        }

        //Variável para conexão com oracle
        readonly String connString = C.Decrypt(System.Configuration.ConfigurationManager.ConnectionStrings["OracleProton"].ConnectionString);

        /// <summary>
        /// InitializeComponent creates the controls and wires every event handler used below. The
        /// designer gives both dates a fixed value, which Load replaces with the current time.
        /// </summary>
        public ucRupturas()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the three pickers behind a wait form. Each lookup uses its own adapter built from
        /// the connection string, so Fill opens and closes a connection for that query alone. A
        /// failure in any of the three queries skips the ones after it and is shown as a message.
        /// </summary>
        private void ucRupturas_Load(object sender, EventArgs e)
        {
            try
            {
                // The wait form goes up before the three database round trips. The finally block
                // closes it on success and on failure.
                splashScreenManager1.ShowWaitForm();
                //Inicializar data
                dteData1.EditValue = DateTime.Now;
                // Both dates become "now", which gives a one-day period. Each assignment fires its
                // EditValueChanged handler. After the second one the two values differ by well
                // under a second, so dias rounds to 0 + 1 = 1.
                dteData2.EditValue = DateTime.Now;

                //Inicialização
                DataTable dt = new DataTable();
                // Store list, leaving out the store whose key is 6. ORDER BY 1 sorts by the first
                // selected column, the key.
                string sqlUnidade = "SELECT TUND_UNIDADE.TUND_UNIDADE_PK, TUND_UNIDADE.TUND_FANTASIA, TUND_UNIDADE.TUND_CNPJ FROM TUND_UNIDADE " +
                    "WHERE TUND_UNIDADE_PK <> 6 " +
                    "ORDER BY 1";
                using (OracleConnection connection = new OracleConnection(connString))
                {
                    using (OracleDataAdapter adapter = new OracleDataAdapter(sqlUnidade, connString))
                    {
                        // Fill runs the query and adds one DataRow per store to dt. An empty table
                        // simply leaves the picker with nothing to choose.
                        adapter.Fill(dt);

                        // With the table as the data source, EditValue holds the chosen row's
                        // ValueMember, the store key. The refresh binds that key as :unidade after
                        // ToString.
                        lookUpEditUnidade.Properties.DataSource = dt;
                        // The trade name is what the user sees and searches. The key stays hidden
                        // behind it.
                        lookUpEditUnidade.Properties.DisplayMember = "TUND_FANTASIA";
                        lookUpEditUnidade.Properties.ValueMember = "TUND_UNIDADE_PK";
                    }
                }

                DataTable dt2 = new DataTable();
                // Suppliers sorted by the second column, the legal name, which is also the display
                // member below.
                string sqlFornecedor = "SELECT TFOR_FORNECEDOR.TFOR_FORNECEDOR_PK, TFOR_FORNECEDOR.TFOR_NOME_RAZAO, TFOR_FORNECEDOR.TFOR_FANTASIA FROM TFOR_FORNECEDOR " +
                    "ORDER BY 2";
                using (OracleConnection connection = new OracleConnection(connString))
                {
                    using (OracleDataAdapter adapter = new OracleDataAdapter(sqlFornecedor, connString))
                    {
                        adapter.Fill(dt2);

                        lookUpEditFornecedor.Properties.DataSource = dt2;
                        lookUpEditFornecedor.Properties.DisplayMember = "TFOR_NOME_RAZAO";
                        lookUpEditFornecedor.Properties.ValueMember = "TFOR_FORNECEDOR_PK";
                    }
                }

                DataTable dt3 = new DataTable();
                // Product groups sorted by description, the second column.
                string sqlGrupo = "SELECT TMER_GRUPO_MERCADORIA_PK, TMER_DESCRICAO FROM TMER_GRUPO_MERCADORIA " +
                    "ORDER BY 2";
                using (OracleConnection connection = new OracleConnection(connString))
                {
                    using (OracleDataAdapter adapter = new OracleDataAdapter(sqlGrupo, connString))
                    {
                        adapter.Fill(dt3);

                        // Same binding pattern as the supplier box. A null EditValue means no
                        // group filter on refresh.
                        searchLookUpEditGrupos.Properties.DataSource = dt3;
                        searchLookUpEditGrupos.Properties.DisplayMember = "TMER_DESCRICAO";
                        searchLookUpEditGrupos.Properties.ValueMember = "TMER_GRUPO_MERCADORIA_PK";
                    }
                }
            }
            catch (Exception ex)
            {
                // The catch restores the cursor and closes the wait form before showing the error
                // text. The IsSplashFormVisible guard makes the repeat in finally a no-op.
                Cursor = Cursors.Default;
                if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs on both paths. The visibility check prevents a second close of a form that
                // the catch already closed.
                Cursor = Cursors.Default;
                if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
            }
        }

        //LISTA DIVERGÊNCIAS
        private void simpleButtonAtualizar_Click(object sender, EventArgs e)
        {
            // Builds the listing. Every step from clearing the grid to fitting the columns is
            // inside this try, so any database or column error ends with a message box and the
            // wait form closed.
            try
            {
                // Without a store nothing is queried, because :unidade is bound from
                // EditValue.ToString(). The else branch only asks the user to pick one.
                if (lookUpEditUnidade.EditValue != null)
                {
                    // The wait form stays up through the query and the column setup, and the
                    // finally block closes it.
                    splashScreenManager1.ShowWaitForm();
                    // The data source, the columns and the active filter are all dropped. The next
                    // binding then creates columns from the new table, and no filter or column
                    // left from an earlier run applies to it.
                    gridControlListagem.DataSource = null;
                    gridViewListagem.Columns.Clear();
                    gridViewListagem.ActiveFilter.Clear();
                    //Carregar Grid
                    DataTable dt = new DataTable();
                     // Recomputed here as well as in the date handlers, so the bound :dias always
                     // matches the dates actually sent. Example: start 1 March 08:00 and end 10
                     // March 20:00 give 9.5 + 1 = 10.5. Math.Round rounds halves to even, which
                     // gives 10.
                     dias = (dteData2.DateTime - dteData1.DateTime).TotalDays + 1;
                     dias = Math.Round(dias);
                     // txtDias is disabled in the designer, so this is display only. The user sees
                     // the divisor that the query will use.
                     txtDias.EditValue = dias;

                    // The supplier condition is added as SQL text only when a supplier is chosen.
                    // The matching "fornecedor" parameter is added further down under the same
                    // null test. The two tests must stay in step, or the query gets a placeholder
                    // with no bind, or a bind with no placeholder.
                    String fornecedor;
                    if (lookUpEditFornecedor.EditValue != null)
                        fornecedor = "AND TFOR_FORNECEDOR.TFOR_FORNECEDOR_PK = :fornecedor  ";
                    else
                        fornecedor = " ";
                    // Same pattern for the product group. The fragment and its "grupo" parameter
                    // both depend on searchLookUpEditGrupos.EditValue being non-null.
                    String grupo;
                    // A group chosen and then cleared with the Delete button is null again here,
                    // so the filter is dropped.
                    if (searchLookUpEditGrupos.EditValue != null)
                        grupo = "AND TMER_GRUPO_MERCADORIA.TMER_GRUPO_MERCADORIA_PK = :grupo  ";
                    else
                        grupo = " ";
                    // The query reads sales from two sources: the history tables and the current
                    // order tables. A UNION ALL stacks them, and the outer GROUP BY adds a
                    // product's quantities from both into one row. Each branch keeps only orders
                    // whose status is not CA, VO or DI. Both branches must list the same columns
                    // in the same order, or the union fails. The fornecedor and grupo fragments
                    // are spliced into both WHERE clauses, so each placeholder occurs twice.
                    // GIRO_DIA divides the summed quantity by the day count shown on screen (:dias)
                    // and rounds. Example: 120 sold in 12 days and 40 in stock give GIRO_DIA 10 and
                    // SUGESTAO (12 + 3) * 10 - 40 = 110. SUGESTAO is negative when stock is above
                    // that mark. CUSTO_ULT_ENTRADA takes the price of one
                    // entry item from the latest launch date that has a nonzero quantity and
                    // status 'L'. ROWNUM = 1 keeps it to a single value when several items share
                    // that date. ESTQ_CENTRAL is the stock of the same product in the store bound
                    // to :unidadeRef.
                    String sqlListagem = "SELECT" +
                                          "	                            TMER_CODIGO_PRI_PK," +
                                          "	                            TMER_NOME," +
                                          "	                            TMER_REFERENCIA," +
                                          "	                            FORNECEDOR," +
                                          "	                            GRUPO," +
                                          "	                            SUBGRUPO," +
                                          "	                            SUM( QTDE_VENDIDA ) AS QTDE_VENDIDA, " +
                                          "                                 AVG(RENTABILIDADE)," +
                                          "	                            TMER_ESTOQUE_TOTAL," +
                                          "	                            ESTQ_CENTRAL," +
                                          "	                            ROUND( ( SUM( QTDE_VENDIDA ) / :dias ), 0 ) AS GIRO_DIA," +
                                          "	                            ROUND( ( :dias + 3 ) * ROUND( SUM( QTDE_VENDIDA ) / :dias ) - TMER_ESTOQUE_TOTAL, 0 ) AS SUGESTAO," +
                                          "	                            TMER_QTDE_EMB_FORN," +
                                          "	                            TMER_QTDE_EMB_DUN," +
                                          "	                            (" +
                                          "	                            SELECT" +
                                          "		                            TENT_PRECO_REAL_COMPRA " +
                                          "	                            FROM" +
                                          "		                            TENT_ENTRADA_ITEM " +
                                          "	                            WHERE" +
                                          "		                            TENT_UNIDADE_FK = TMER_UNIDADE_FK_PK " +
                                          "		                            AND TENT_CODIGO_PRI_FK_PK = TMER_CODIGO_PRI_PK " +
                                          "		                            AND TENT_ENTRADA_ITEM.TENT_QTDE_ENTRADA2 <> 0 " +
                                          "		                            AND TENT_DATA_LANCAMENTO_ITEM >= ( SELECT MAX( TENT_DATA_LANCAMENTO_ITEM ) FROM TENT_ENTRADA_ITEM WHERE TENT_UNIDADE_FK = TMER_UNIDADE_FK_PK AND TENT_CODIGO_PRI_FK_PK = TMER_CODIGO_PRI_PK AND TENT_ENTRADA_ITEM.TENT_QTDE_ENTRADA2 <> 0 AND TENT_STATUS_ENTRADA = 'L' )  " +
                                          "		                            AND TENT_STATUS_ENTRADA = 'L' " +
                                          "                                    AND ROWNUM = 1 " +
                                          "	                            ) AS CUSTO_ULT_ENTRADA," +
                                          "	                            TMER_PRECO_VENDA," +
                                          "	                            TMER_UNIDADE_FK_PK " +
                                          "                            FROM" +
                                          "	                            (" +
                                          "	                            SELECT" +
                                          "		                            TMER_MERCADORIA.TMER_CODIGO_PRI_PK," +
                                          "		                            TMER_MERCADORIA.TMER_NOME," +
                                          "		                            TMER_MERCADORIA.TMER_REFERENCIA," +
                                          "		                            TFOR_FORNECEDOR.TFOR_FORNECEDOR_PK || ' - ' || TFOR_FORNECEDOR.TFOR_NOME_RAZAO AS FORNECEDOR," +
                                          "		                            TMER_GRUPO_MERCADORIA.TMER_GRUPO_MERCADORIA_PK || ' - ' || TMER_GRUPO_MERCADORIA.TMER_DESCRICAO AS GRUPO," +
                                          "		                            TMER_SUBGRUPO_MERCADORIA.TMER_SUBGRUPO_MERCADORIA_PK || ' - ' || TMER_SUBGRUPO_MERCADORIA.TMER_DESCRICAO AS SUBGRUPO," +
                                          "		                            NVL( SUM( TPED_HISTORICO_VENDA_ITEM.TPED_QTDE_PEDIDA ), 0 ) AS QTDE_VENDIDA," +
                                          "                                     ROUND( SUM( TPED_HISTORICO_VENDA_ITEM.TPED_VALOR_LIQUIDO_ITEM - ( TPED_HISTORICO_VENDA_ITEM.TPED_QTDE_PEDIDA * TMER_ESTOQUE.TMER_CUSTO_MEDIO_REAL ) )" +
                                          "			                        / " +
                                          "			                        SUM( TPED_HISTORICO_VENDA_ITEM.TPED_VALOR_LIQUIDO_ITEM ), 4 ) AS RENTABILIDADE," +
                                          "		                            TMER_ESTOQUE.TMER_ESTOQUE_TOTAL," +
                                          "		                            ( SELECT SUM( E.TMER_ESTOQUE_TOTAL ) FROM TMER_ESTOQUE E WHERE E.TMER_UNIDADE_FK_PK = :unidadeRef AND E.TMER_CODIGO_PRI_FK_PK = TMER_MERCADORIA.TMER_CODIGO_PRI_PK ) AS ESTQ_CENTRAL, TMER_MERCADORIA.TMER_QTDE_EMB_FORN," +
                                          "		                            TMER_MERCADORIA.TMER_QTDE_EMB_DUN," +
                                          "		                            TMER_ESTOQUE.TMER_PRECO_VENDA," +
                                          "		                            TMER_ESTOQUE.TMER_UNIDADE_FK_PK " +
                                          "	                            FROM" +
                                          "		                            TPED_HISTORICO_VENDA_ITEM" +
                                          "		                            LEFT JOIN TPED_HISTORICO_VENDA ON TPED_HISTORICO_VENDA_ITEM.TPED_NUMERO_PEDIDO_FK_PK = TPED_HISTORICO_VENDA.TPED_NUMERO_PEDIDO_PK" +
                                          "		                            LEFT JOIN TMER_MERCADORIA ON TMER_MERCADORIA.TMER_CODIGO_PRI_PK = TPED_HISTORICO_VENDA_ITEM.TPED_CODIGO_PRI_FK_PK" +
                                          "		                            LEFT JOIN TMER_ESTOQUE ON TMER_ESTOQUE.TMER_CODIGO_PRI_FK_PK = TMER_MERCADORIA.TMER_CODIGO_PRI_PK" +
                                          "		                            LEFT JOIN TFOR_FORNECEDOR ON TFOR_FORNECEDOR.TFOR_FORNECEDOR_PK = TMER_ESTOQUE.TMER_FORNECEDOR_PRINCIPAL_FK" +
                                          "		                            LEFT JOIN TMER_GRUPO_MERCADORIA ON TMER_GRUPO_MERCADORIA.TMER_GRUPO_MERCADORIA_PK = TMER_MERCADORIA.TMER_GRUPO_MERCADORIA_FK " +
                                          "		                            LEFT JOIN TMER_SUBGRUPO_MERCADORIA ON TMER_SUBGRUPO_MERCADORIA.TMER_SUBGRUPO_MERCADORIA_PK = TMER_MERCADORIA.TMER_SUBGRUPO_MERCADORIA_FK " +
                                          "	                            WHERE" +
                                          "		                           TPED_HISTORICO_VENDA.TPED_UNIDADE_FK_PK = :unidade AND TMER_ESTOQUE.TMER_UNIDADE_FK_PK = :unidade  AND TPED_HISTORICO_VENDA_ITEM.TPED_UNIDADE_FK_PK = :unidade AND TPED_HISTORICO_VENDA.TPED_DATA_PEDIDO BETWEEN :data1 AND :data2 " + fornecedor + grupo +
                                          "AND TPED_HISTORICO_VENDA.TPED_STATUS_PEDIDO NOT IN ( 'CA', 'VO', 'DI' ) " +
                                          "	                            GROUP BY" +
                                          "		                            TMER_MERCADORIA.TMER_CODIGO_PRI_PK," +
                                          "		                            TMER_MERCADORIA.TMER_NOME," +
                                          "		                            TMER_MERCADORIA.TMER_REFERENCIA," +
                                          "		                            TFOR_FORNECEDOR.TFOR_FORNECEDOR_PK || ' - ' || TFOR_FORNECEDOR.TFOR_NOME_RAZAO," +
                                          "		                            TMER_GRUPO_MERCADORIA.TMER_GRUPO_MERCADORIA_PK || ' - ' || TMER_GRUPO_MERCADORIA.TMER_DESCRICAO," +
                                          "		                            TMER_SUBGRUPO_MERCADORIA.TMER_SUBGRUPO_MERCADORIA_PK || ' - ' || TMER_SUBGRUPO_MERCADORIA.TMER_DESCRICAO," +
                                          "		                            TMER_ESTOQUE.TMER_ESTOQUE_TOTAL," +
                                          "		                            TMER_MERCADORIA.TMER_QTDE_EMB_FORN," +
                                          "		                            TMER_MERCADORIA.TMER_QTDE_EMB_DUN," +
                                          "		                            TMER_ESTOQUE.TMER_PRECO_VENDA," +
                                          "		                            TMER_UNIDADE_FK_PK " +
                                          "                            UNION ALL" +
                                          "	                            SELECT" +
                                          "		                            TMER_MERCADORIA.TMER_CODIGO_PRI_PK," +
                                          "		                            TMER_MERCADORIA.TMER_NOME," +
                                          "		                            TMER_MERCADORIA.TMER_REFERENCIA," +
                                          "		                            TFOR_FORNECEDOR.TFOR_FORNECEDOR_PK || ' - ' || TFOR_FORNECEDOR.TFOR_NOME_RAZAO AS FORNECEDOR," +
                                          "		                            TMER_GRUPO_MERCADORIA.TMER_GRUPO_MERCADORIA_PK || ' - ' || TMER_GRUPO_MERCADORIA.TMER_DESCRICAO AS GRUPO," +
                                          "		                            TMER_SUBGRUPO_MERCADORIA.TMER_SUBGRUPO_MERCADORIA_PK || ' - ' || TMER_SUBGRUPO_MERCADORIA.TMER_DESCRICAO AS SUBGRUPO," +
                                          "		                            NVL( SUM( TPED_PEDIDO_VENDA_ITEM.TPED_QTDE_PEDIDA ), 0 ) AS QTDE_VENDIDA," +
                                          "                                     ROUND( SUM( TPED_PEDIDO_VENDA_ITEM.TPED_VALOR_LIQUIDO_ITEM - ( TPED_PEDIDO_VENDA_ITEM.TPED_QTDE_PEDIDA * TMER_ESTOQUE.TMER_CUSTO_MEDIO_REAL ) )" +
                                          "			                        / " +
                                          "			                        SUM( TPED_PEDIDO_VENDA_ITEM.TPED_VALOR_LIQUIDO_ITEM ), 4 ) AS RENTABILIDADE," +
                                          "		                            TMER_ESTOQUE.TMER_ESTOQUE_TOTAL," +
                                          "		                            ( SELECT SUM( E.TMER_ESTOQUE_TOTAL ) FROM TMER_ESTOQUE E WHERE E.TMER_UNIDADE_FK_PK = :unidadeRef AND E.TMER_CODIGO_PRI_FK_PK = TMER_MERCADORIA.TMER_CODIGO_PRI_PK ) AS ESTQ_CENTRAL, TMER_MERCADORIA.TMER_QTDE_EMB_FORN," +
                                          "		                            TMER_MERCADORIA.TMER_QTDE_EMB_DUN," +
                                          "		                            TMER_ESTOQUE.TMER_PRECO_VENDA," +
                                          "		                            TMER_ESTOQUE.TMER_UNIDADE_FK_PK " +
                                          "	                            FROM" +
                                          "		                            TPED_PEDIDO_VENDA_ITEM" +
                                          "		                            LEFT JOIN TPED_PEDIDO_VENDA ON TPED_PEDIDO_VENDA_ITEM.TPED_NUMERO_PEDIDO_FK_PK = TPED_PEDIDO_VENDA.TPED_NUMERO_PEDIDO_PK" +
                                          "		                            LEFT JOIN TMER_MERCADORIA ON TMER_MERCADORIA.TMER_CODIGO_PRI_PK = TPED_PEDIDO_VENDA_ITEM.TPED_CODIGO_PRI_FK_PK" +
                                          "		                            LEFT JOIN TMER_ESTOQUE ON TMER_ESTOQUE.TMER_CODIGO_PRI_FK_PK = TMER_MERCADORIA.TMER_CODIGO_PRI_PK" +
                                          "		                            LEFT JOIN TFOR_FORNECEDOR ON TFOR_FORNECEDOR.TFOR_FORNECEDOR_PK = TMER_ESTOQUE.TMER_FORNECEDOR_PRINCIPAL_FK" +
                                          "		                            LEFT JOIN TMER_GRUPO_MERCADORIA ON TMER_GRUPO_MERCADORIA.TMER_GRUPO_MERCADORIA_PK = TMER_MERCADORIA.TMER_GRUPO_MERCADORIA_FK " +
                                          "		                            LEFT JOIN TMER_SUBGRUPO_MERCADORIA ON TMER_SUBGRUPO_MERCADORIA.TMER_SUBGRUPO_MERCADORIA_PK = TMER_MERCADORIA.TMER_SUBGRUPO_MERCADORIA_FK " +
                                          "	                            WHERE" +
                                          "	                             TPED_PEDIDO_VENDA.TPED_UNIDADE_FK_PK = :unidade AND TMER_ESTOQUE.TMER_UNIDADE_FK_PK = :unidade AND TPED_PEDIDO_VENDA_ITEM.TPED_UNIDADE_FK_PK = :unidade AND TPED_PEDIDO_VENDA.TPED_DATA_PEDIDO BETWEEN :data1 AND :data2 " + fornecedor + grupo +
                                          "AND TPED_PEDIDO_VENDA.TPED_STATUS_PEDIDO NOT IN ( 'CA', 'VO', 'DI' ) " +
                                          "	                            GROUP BY" +
                                          "		                            TMER_MERCADORIA.TMER_CODIGO_PRI_PK," +
                                          "		                            TMER_MERCADORIA.TMER_NOME," +
                                          "		                            TMER_MERCADORIA.TMER_REFERENCIA," +
                                          "		                            TFOR_FORNECEDOR.TFOR_FORNECEDOR_PK || ' - ' || TFOR_FORNECEDOR.TFOR_NOME_RAZAO," +
                                          "		                            TMER_GRUPO_MERCADORIA.TMER_GRUPO_MERCADORIA_PK || ' - ' || TMER_GRUPO_MERCADORIA.TMER_DESCRICAO," +
                                          "		                            TMER_SUBGRUPO_MERCADORIA.TMER_SUBGRUPO_MERCADORIA_PK || ' - ' || TMER_SUBGRUPO_MERCADORIA.TMER_DESCRICAO," +
                                          "		                            TMER_ESTOQUE.TMER_ESTOQUE_TOTAL," +
                                          "		                            TMER_MERCADORIA.TMER_QTDE_EMB_FORN," +
                                          "		                            TMER_MERCADORIA.TMER_QTDE_EMB_DUN," +
                                          "		                            TMER_ESTOQUE.TMER_PRECO_VENDA," +
                                          "		                            TMER_UNIDADE_FK_PK " +
                                          "	                            ) " +
                                          "                            GROUP BY" +
                                          "	                            TMER_CODIGO_PRI_PK," +
                                          "	                            TMER_NOME," +
                                          "	                            TMER_REFERENCIA," +
                                          "	                            FORNECEDOR," +
                                          "	                            GRUPO," +
                                          "	                            SUBGRUPO," +
                                          "	                            TMER_ESTOQUE_TOTAL," +
                                          "	                            ESTQ_CENTRAL," +
                                          "	                            TMER_QTDE_EMB_FORN," +
                                          "	                            TMER_QTDE_EMB_DUN," +
                                          "	                            TMER_PRECO_VENDA," +
                                          "	                            TMER_UNIDADE_FK_PK " +
                                          "                            ORDER BY" +
                                          "	                            QTDE_VENDIDA DESC";
                    //Populando o DataSet
                    using (OracleDataAdapter adapter = new OracleDataAdapter(sqlListagem, connString))
                    {
                        // The Oracle provider binds parameters by position unless BindByName is
                        // set. With names, every repeat of a placeholder in the text takes its
                        // value from the one parameter of that name: :unidade appears six times
                        // and :dias three times.
                        adapter.SelectCommand.BindByName = true;
                        // The store key travels as a string and is compared with the numeric key
                        // columns in SQL.
                        adapter.SelectCommand.Parameters.Add("unidade", lookUpEditUnidade.EditValue.ToString());
                        // Reference store for ESTQ_CENTRAL, typed freely in txtUnidade, which
                        // starts at "1". An empty box binds an empty string, which Oracle treats
                        // as NULL. The subquery's equality then matches no row, and ESTQ_CENTRAL
                        // comes back null.
                        adapter.SelectCommand.Parameters.Add("unidadeRef", txtUnidade.EditValue?.ToString() ?? string.Empty);
                        // The dates are sent as the editors' display text, not as DateTime values.
                        // Oracle converts that text to a date with the session's date format
                        // before the BETWEEN comparison.
                        adapter.SelectCommand.Parameters.Add("data1", dteData1.Text);
                        adapter.SelectCommand.Parameters.Add("data2", dteData2.Text);
                        // Bound as a double. If the end date is exactly one day before the start,
                        // dias is 0, the query's division raises an Oracle error, and the catch
                        // shows that error.
                        adapter.SelectCommand.Parameters.Add("dias", dias);
                        // Added only alongside the supplier fragment built earlier. With
                        // BindByName, the order of these Add calls does not matter.
                        if (lookUpEditFornecedor.EditValue != null)
                            adapter.SelectCommand.Parameters.Add("fornecedor", lookUpEditFornecedor.EditValue.ToString());
                        if (searchLookUpEditGrupos.EditValue != null)
                            adapter.SelectCommand.Parameters.Add("grupo", searchLookUpEditGrupos.EditValue.ToString());
                        // Fill opens a connection for this query and names each DataTable column
                        // after the query's column alias. The unaliased average comes out under
                        // its expression text, which is why later lines index the column
                        // "AVG(RENTABILIDADE)".
                        adapter.Fill(dt);
                        // The view's columns were cleared above, so binding the table creates one
                        // grid column per DataTable column. The Columns lookups below depend on
                        // that.
                        gridControlListagem.DataSource = dt;
                    }

                    //Ajustes na tela
                    //Colunas principais
                    gridViewListagem.Columns["TMER_CODIGO_PRI_PK"].Summary.Add(DevExpress.Data.SummaryItemType.Count, "CONTROLE", "Qntd = {0}");
                    // Columns[name] returns null for a name the query no longer produces, and the
                    // property access then throws. The catch shows that as a message, so a renamed
                    // alias in the SQL must be renamed here too.
                    gridViewListagem.Columns["TMER_CODIGO_PRI_PK"].Caption = "Cód";
                    gridViewListagem.Columns["TMER_NOME"].Caption = "Descrição";
                    gridViewListagem.Columns["TMER_REFERENCIA"].Caption = "Referência";
                    gridViewListagem.Columns["FORNECEDOR"].Caption = "Fornecedor";
                    gridViewListagem.Columns["GRUPO"].Caption = "Grupo";
                    gridViewListagem.Columns["SUBGRUPO"].Caption = "SubGrupo";
                    // The Count summary added above appears in the footer, which the designer
                    // turned on, as "Qntd = n" for the rows currently shown.
                    gridViewListagem.Columns["QTDE_VENDIDA"].Caption = "Qntd Vendida";
                    gridViewListagem.Columns["AVG(RENTABILIDADE)"].Caption = "Rentabilidade";
                    gridViewListagem.Columns["TMER_ESTOQUE_TOTAL"].Caption = "Estoque";
                    // The reference store text is appended with no space: with txtUnidade at "1"
                    // the header reads "Estq Und1".
                    gridViewListagem.Columns["ESTQ_CENTRAL"].Caption = "Estq Und" + txtUnidade.EditValue;
                    gridViewListagem.Columns["GIRO_DIA"].Caption = "Giro Dia";
                    gridViewListagem.Columns["SUGESTAO"].Caption = "Sugestão";
                    gridViewListagem.Columns["TMER_QTDE_EMB_FORN"].Caption = "Qnt Emb Fornc";
                    gridViewListagem.Columns["TMER_QTDE_EMB_DUN"].Caption = "Qnt Emb DUN";
                    gridViewListagem.Columns["TMER_PRECO_VENDA"].Caption = "Pço Venda";
                    gridViewListagem.Columns["CUSTO_ULT_ENTRADA"].Caption = "Custo Ult Entrada";
                    // The store key is needed only because the query groups by it. It stays in the
                    // DataTable but is hidden from the grid.
                    gridViewListagem.Columns["TMER_UNIDADE_FK_PK"].Visible = false;

                    //Ajuste fonte coluna sugestão
                    gridViewListagem.Columns["SUGESTAO"].AppearanceCell.FontStyleDelta = FontStyle.Bold;

                    //Formatar valores decimais
                    gridViewListagem.Columns["AVG(RENTABILIDADE)"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    // The "P" format multiplies by 100 and adds the culture's percent sign. The
                    // margin ratio 0.2345 is shown as about 23.45 %, with two decimals by default.
                    gridViewListagem.Columns["AVG(RENTABILIDADE)"].DisplayFormat.FormatString = "P";
                    gridViewListagem.Columns["CUSTO_ULT_ENTRADA"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    // Currency with two decimals in the current culture. A cost of 12.5 is shown
                    // with the local currency symbol as 12.50.
                    gridViewListagem.Columns["CUSTO_ULT_ENTRADA"].DisplayFormat.FormatString = "c2";
                    gridViewListagem.Columns["TMER_PRECO_VENDA"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridViewListagem.Columns["TMER_PRECO_VENDA"].DisplayFormat.FormatString = "c2";

                    //Delimitar Colunas Fixas
                    gridViewListagem.Columns["TMER_CODIGO_PRI_PK"].Fixed = FixedStyle.Left;

                    //Restringir edição
                    gridViewListagem.Columns["TMER_CODIGO_PRI_PK"].OptionsColumn.AllowEdit = false;
                    // Every column is locked for editing except SUGESTAO.
                    gridViewListagem.Columns["TMER_NOME"].OptionsColumn.AllowEdit = false;
                    gridViewListagem.Columns["TMER_REFERENCIA"].OptionsColumn.AllowEdit = false;
                    gridViewListagem.Columns["SUBGRUPO"].OptionsColumn.AllowEdit = false;
                    gridViewListagem.Columns["AVG(RENTABILIDADE)"].OptionsColumn.AllowEdit = false;
                    gridViewListagem.Columns["CUSTO_ULT_ENTRADA"].OptionsColumn.AllowEdit = false;
                    gridViewListagem.Columns["FORNECEDOR"].OptionsColumn.AllowEdit = false;
                    gridViewListagem.Columns["GRUPO"].OptionsColumn.AllowEdit = false;
                    gridViewListagem.Columns["QTDE_VENDIDA"].OptionsColumn.AllowEdit = false;
                    gridViewListagem.Columns["TMER_ESTOQUE_TOTAL"].OptionsColumn.AllowEdit = false;
                    gridViewListagem.Columns["ESTQ_CENTRAL"].OptionsColumn.AllowEdit = false;
                    gridViewListagem.Columns["GIRO_DIA"].OptionsColumn.AllowEdit = false;
                    // SUGESTAO stays editable, so the user can overwrite a suggested quantity
                    // before printing or exporting. The change lands only in the in-memory
                    // DataTable, and nothing here sends it to the database.
                    gridViewListagem.Columns["SUGESTAO"].OptionsColumn.AllowEdit = true;
                    gridViewListagem.Columns["TMER_QTDE_EMB_FORN"].OptionsColumn.AllowEdit = false;
                    gridViewListagem.Columns["TMER_QTDE_EMB_DUN"].OptionsColumn.AllowEdit = false;
                    gridViewListagem.Columns["TMER_PRECO_VENDA"].OptionsColumn.AllowEdit = false;

                    //Ajuste de colunas
                    gridViewListagem.BestFitColumns();
                }
                else
                {
                    // Reached when no store is selected. The finally block still resets the
                    // cursor, although no wait form was shown.
                    DevExpress.XtraEditors.XtraMessageBox.Show("Selecione uma unidade de negócio", "Unidade");
                }
            }
            catch (Exception ex)
            {
                // The same cleanup as in Load: cursor reset, guarded close of the wait form, then
                // the exception text in a message box.
                Cursor = Cursors.Default;
                if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs on every path, including the no-store branch.
                Cursor = Cursors.Default;
                if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
            }
        }

        //NOVO PERÍODO
        private void btnData_Click(object sender, EventArgs e)
        {
            // Opens the period dialog modally. After it closes, its periodoInicial and
            // periodoFinal strings are read.
            frmPeriodo frm = new frmPeriodo();
            frm.ShowDialog();

            //Repasse dos valores de período
            if (frm.periodoInicial != null && frm.periodoFinal != null)
            {
                //Preenchimentos
                dteData1.Text = frm.periodoInicial;
                // Each Text assignment fires the matching date EditValueChanged handler, so dias
                // and txtDias follow the new period before the refresh below runs.
                dteData2.Text = frm.periodoFinal;
            }

            // The refresh runs whether or not the dialog returned both values. If either value is
            // null, it reruns with the dates already on screen, and with no store selected it only
            // shows the store message.
            simpleButtonAtualizar.PerformClick();
        }

        //EXPORTAÇÃO PARA PDF
        private void btnPdf_Click(object sender, EventArgs e)
        {
            // Exports the grid to PDF after the user picks a file, then opens that file with the
            // program the system associates with it.
            try
            {
                //Rotina de seleção de arquivo + exportação do grid
                if (gridViewListagem.RowCount > 0)
                {
                    //Você instancia um objeto da classe SaveFileDialog
                    SaveFileDialog saveFileDialog = new SaveFileDialog();
                    // Only the PDF filter is offered. The chosen name is passed to the export
                    // unchanged.
                    saveFileDialog.Filter = "Arquivo PDF (*.pdf)|*.pdf";

                    //Exibindo a caixa de diálogo para selecionar o local onde deseja salvar o arquivo
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        //Se o local for selecionado, ele entrará no if. Então armazenaremos em uma variável o caminho 
                        //que foi escolhido
                        String arquivo = saveFileDialog.FileName;

                        // Exports the grid control as it is now displayed. Captions, formats, the
                        // current filter and sort, and any edited SUGESTAO values are carried into
                        // the file.
                        gridControlListagem.ExportToPdf(arquivo);

                        //Caso deseje abrir o documento depois de salva-lo, use essa linha
                        System.Diagnostics.Process.Start(arquivo);
                    }
                }
                else
                {
                    // RowCount counts only the rows the view shows. A filter that hides every row
                    // also leads here.
                    DevExpress.XtraEditors.XtraMessageBox.Show("Não existem dados para exportar", "Aviso", MessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
                // AllowHtmlText is a static setting on XtraMessageBox. Once set here, it stays on
                // for every message box the process shows afterwards.
                DevExpress.XtraEditors.XtraMessageBox.AllowHtmlText = true;
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK);
            }
            finally
            {
                // No wait form is opened in this handler. The guarded close only acts if one is
                // still visible from somewhere else.
                Cursor = Cursors.Default;
                if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
            }
        }

        //IMPRPESSÃO
        private void simpleButtonImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                // The title is asked for before the wait form appears. It fills the centre slot of
                // the page header, and an empty answer leaves the header blank.
                string titulo = DevExpress.XtraEditors.XtraInputBox.Show("Digite um título para o relatório", "Título", "");

                // The wait form covers the building of the printable link. The finally block
                // closes it once ShowPreview returns.
                splashScreenManager1.ShowWaitForm();

                //Criando sistema de impressão
                PrintingSystem printingSystem = new PrintingSystem();
                // A new printing system and link are created on each click. The link's Component
                // is the grid control, so the preview shows the grid's current rows, captions and
                // edits.
                PrintableComponentLink printableLink = new PrintableComponentLink(printingSystem);
                printableLink.Component = gridControlListagem;

                // Mostrando o relatório em Landscape
                printableLink.Landscape = true;
                // A4 landscape. EnablePageDialog lets the user open page setup from the preview
                // and change these settings there.
                printableLink.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
                printableLink.EnablePageDialog = true;
                // Configurando as margens, em 1/100 de uma polegada,
                // que significa que 20 será igual 0.20 de uma polegada
                printableLink.Margins.Left = 40;
                // Left, right and bottom get 40 hundredths (0.4 inch). The top gets 80 (0.8 inch),
                // twice the others, above the grid.
                printableLink.Margins.Right = 40;
                printableLink.Margins.Top = 80;
                printableLink.Margins.Bottom = 40;

                //Carregando informações
                printableLink.Landscape = true;

                //Header e footer
                printableLink.PageHeaderFooter = new PageHeaderFooter(new PageHeaderArea(new string[] { "", titulo, "" }, new System.Drawing.Font("Tahoma", 10, FontStyle.Bold), BrickAlignment.Center),
                                                                      new PageFooterArea(new string[] { "[Date Printed] [Time Printed]", "", "TI WelsaNix - [Page #]de [Pages #]" }, Font, BrickAlignment.Center));

                // The footer's bracketed fields are placeholders that the print engine fills per
                // page: print date and time on the left, page number and page count on the right.
                printableLink.ShowPreview();
            }
            catch (Exception ex)
            {
                // The same error path as the PDF export, including the process-wide AllowHtmlText
                // setting.
                Cursor = Cursors.Default;
                if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
                DevExpress.XtraEditors.XtraMessageBox.AllowHtmlText = true;
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK);
            }
            finally
            {
                // Closes the wait form shown before the link was built, if it is still visible.
                Cursor = Cursors.Default;
                if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
            }
        }

        private void lookUpEditUnidade_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to both of the supplier box's buttons. Only the Delete button, captioned "Limpar",
        /// is handled here. The Combo button keeps its default behaviour of opening the popup.
        /// </summary>
        private void lookUpEditFornecedor_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // ButtonPredefines.Delete identifies the clear button added in the designer, whatever
            // its caption says.
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lookUpEditFornecedor.ClosePopup();
                lookUpEditFornecedor.EditValue = null;
            }
        }

        private void searchLookUpEditGrupos_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Same rule as the supplier: the Delete button clears the group.
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                searchLookUpEditGrupos.ClosePopup();
                searchLookUpEditGrupos.EditValue = null;
            }
        }

        private void lookUpEditUnidade_EditValueChanged_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Keeps dias and the read-only day box in step with the start date. The same three steps
        /// run for the end date below. Example: start 28 February and end 1 March of a non-leap
        /// year, at the same time of day, give 1 + 1 = 2.
        /// </summary>
        private void dteData1_EditValueChanged(object sender, EventArgs e)
        {
            dias = (dteData2.DateTime - dteData1.DateTime).TotalDays + 1;
            dias = Math.Round(dias);
            // txtDias shows the rounded value. The refresh recomputes dias itself rather than
            // reading this box.
            txtDias.EditValue = dias;
        }

        /// <summary>
        /// Mirror of the start-date handler. Either date change recomputes from both editors, so
        /// the order in which they are edited does not matter.
        /// </summary>
        private void dteData2_EditValueChanged(object sender, EventArgs e)
        {
            dias = (dteData2.DateTime - dteData1.DateTime).TotalDays + 1;
            dias = Math.Round(dias);
            // When the end date is earlier than the start, the value shown here is zero or
            // negative.
            txtDias.EditValue = dias;
        }

        private void txtUnidade_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Exports the grid view to an Excel workbook after the user picks a name, then opens the
        /// file with its associated program.
        /// </summary>
        private void btnXlsx_Click(object sender, EventArgs e)
        {
            try
            {
                //Rotina de seleção de arquivo + exportação do grid
                if (gridViewListagem.RowCount > 0)
                {
                    //Você instancia um objeto da classe SaveFileDialog
                    SaveFileDialog saveFileDialog = new SaveFileDialog();

                    //Exibindo a caixa de diálogo para selecionar o local onde deseja salvar o arquivo
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        //Se o local for selecionado, ele entrará no if. Então armazenaremos em uma variável o caminho 
                        //que foi escolhido
                        String arquivo = saveFileDialog.FileName + ".xlsx";

                        // ".xlsx" is appended to whatever name the dialog returns: a typed name
                        // "relatorio" is written as "relatorio.xlsx". This export is called on the
                        // view, while the PDF export is called on the grid control.
                        gridViewListagem.ExportToXlsx(arquivo);

                        //Caso deseje abrir o documento depois de salva-lo, use essa linha
                        System.Diagnostics.Process.Start(arquivo);
                    }
                }
                else
                {
                    // Shown when the view has no visible rows, whether none were loaded or a
                    // filter hides them all.
                    DevExpress.XtraEditors.XtraMessageBox.Show("Não existem dados para exportar", "Aviso", MessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
                // The same static HTML setting as in the other error paths. It stays on for later
                // message boxes.
                DevExpress.XtraEditors.XtraMessageBox.AllowHtmlText = true;
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK);
            }
            finally
            {
                // This handler opens no wait form itself. The guard only closes one that is still
                // visible.
                Cursor = Cursors.Default;
                if (splashScreenManager1.IsSplashFormVisible) splashScreenManager1.CloseWaitForm();
            }
        }
    }
}
