/*
 * Reads and writes rows of TB_COMBUSTIVEL through the shared static connection in Connections. The
 * three query methods build SQL text, fill a new DataSet through a SqlCeDataAdapter and return it.
 * The two write methods bind each CombustivelDTO property to a named parameter, run a non-query
 * and return true, or rethrow on failure. Every method ends by calling Connections.desconectar in
 * a finally block, so the shared connection is closed after each call, whether it succeeded or
 * failed, and the next call starts from a closed connection.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Data.SqlServerCe;
using System.Data;

namespace PocketPCMediaCombustivel.Code
{
    public class InserirDAO
    {


        /// <summary>
        /// Returns a DataSet whose single table has exactly one row, because SUM without GROUP BY
        /// yields one row; it holds the sums of the numeric columns across all records, aliased
        /// TotalKM through TotalGasto. With no rows in the table, SUM yields NULL, so each cell
        /// comes back as DBNull rather than zero.
        /// </summary>
        public static DataSet buscarTotal()
        {
            StringBuilder query = new StringBuilder();
            query.Append(" SELECT SUM(KMTOTAL_COMB) AS TotalKM, SUM(KMPARC_COMBO) AS TotalKMParc, SUM(LITROS_COMB) AS TotalLitros, SUM(PRECOPLITRO) AS TotalPrecoLitro, ");
            query.Append(" SUM(MEDIAKMPLITRO) AS TotalMediaKMPLitro, SUM(Valor_Comb) AS TotalGasto ");
            query.Append(" FROM TB_COMBUSTIVEL");

            try
            {
                SqlCeCommand Command = new SqlCeCommand(query.ToString(), Connections.sConn);
                Command.CommandType = CommandType.Text;
                SqlCeDataAdapter adapter = new SqlCeDataAdapter(Command);
                DataSet ds = new DataSet();
                // There is no explicit open here: Fill opens the closed connection itself for the
                // read and closes it again, and the finally block closes it in any case.
                adapter.Fill(ds);

                return ds;

            }
            catch (SqlCeException erro) { throw erro; }
            catch (Exception ex) { throw ex; }
            finally { Connections.desconectar(); }
        }




        /// <summary>
        /// Returns every row of TB_COMBUSTIVEL, highest key first. For keys 1, 2 and 3, ORDER BY
        /// CH_COMB DESC puts the row with key 3 in the first DataRow.
        /// </summary>
        public static DataSet buscarDados()
        {
            StringBuilder query = new StringBuilder();
            query.Append(" SELECT * FROM TB_COMBUSTIVEL ORDER BY CH_COMB DESC");

            try
            {
                SqlCeCommand Command = new SqlCeCommand(query.ToString(), Connections.sConn);
                Command.CommandType = CommandType.Text;
                SqlCeDataAdapter adapter = new SqlCeDataAdapter(Command);
                DataSet ds = new DataSet();
                adapter.Fill(ds);

                return ds;

            }
            catch (SqlCeException erro) { throw erro; }
            catch (Exception ex) { throw ex; }
            finally { Connections.desconectar(); }
        }

        /// <summary>
        /// Returns every row of TB_COMBUSTIVEL, sorted by the caller's ORDER BY text; nothing in
        /// the query limits the row count.
        /// </summary>
        public static DataSet buscarDadosTop1(string order)
        {
            // The order text is concatenated into the SQL, so it is first limited to a non-empty
            // run of letters, digits, underscores, spaces and commas. For example, "CH_COMB DESC"
            // and "DATA_COMB, CH_COMB" pass, while null, "" or any text containing ';', a quote,
            // '(' or '-' throws ArgumentException before any query runs.
            if (order == null || !Regex.IsMatch(order, "^[A-Za-z0-9_ ,]+$"))
                throw new ArgumentException("Ordenação inválida.", "order");

            StringBuilder query = new StringBuilder();
            // Column names are not checked against the table: an unknown column passes the pattern
            // and then fails as a SqlCeException at Fill.
            query.Append(" SELECT * FROM TB_COMBUSTIVEL ORDER BY " + order);

            try
            {
                SqlCeCommand Command = new SqlCeCommand(query.ToString(), Connections.sConn);
                Command.CommandType = CommandType.Text;
                SqlCeDataAdapter adapter = new SqlCeDataAdapter(Command);
                DataSet ds = new DataSet();
                adapter.Fill(ds);

                return ds;

            }
            catch (SqlCeException erro) { throw erro; }
            catch (Exception ex) { throw ex; }
            finally { Connections.desconectar(); }
        }


        /// <summary>
        /// Inserts one new row from dto and returns true once ExecuteNonQuery completes. Any
        /// failure is rethrown, so false is never returned. CH_COMB is not in the column list, so
        /// dto.ChComb is not used here.
        /// </summary>
        public static bool InserirDados(CombustivelDTO dto)
        {
            StringBuilder query = new StringBuilder();
            // Columns and parameters must stay paired: each @name in VALUES is bound by a
            // ParameterName below, and a missing or misspelled one fails when the command runs.
            query.Append(" INSERT INTO TB_COMBUSTIVEL (DATA_COMB, KMTOTAL_COMB, KMPARC_COMBO, LITROS_COMB, PRECOPLITRO, ");
            query.Append(" MEDIAKMPLITRO, TIPOUSO, TIPO_COMB, LOCAL_COMBO, VALOR_COMB) ");
            query.Append(" VALUES (@DATA_COMB, @KMTOTAL_COMB, @KMPARC_COMBO, @LITROS_COMB, @PRECOPLITRO, ");
            query.Append(" @MEDIAKMPLITRO, @TIPOUSO, @TIPO_COMB, @LOCAL_COMBO, @VALOR_COMB ) ");


            try
            {

                SqlCeCommand cmd = new SqlCeCommand(query.ToString(), Connections.sConn);
                cmd.CommandType = CommandType.Text;

                IDataParameter paramDataComb = new SqlCeParameter();
                paramDataComb.ParameterName = "@DATA_COMB";
                // The date is bound as DbType.DateTime from the DTO's DateTime. Every other field
                // is bound as DbType.String, so numbers reach the table as the text the DTO holds.
                paramDataComb.Value = dto.DataComb;
                paramDataComb.DbType = DbType.DateTime;
                cmd.Parameters.Add(paramDataComb);

                IDataParameter paramKmTotalComb = new SqlCeParameter();
                paramKmTotalComb.ParameterName = "@KMTOTAL_COMB";
                paramKmTotalComb.Value = dto.KmTotalComb;
                paramKmTotalComb.DbType = DbType.String;
                cmd.Parameters.Add(paramKmTotalComb);
                
                IDataParameter paramKmParcComb = new SqlCeParameter();
                paramKmParcComb.ParameterName = "@KMPARC_COMBO";
                paramKmParcComb.Value = dto.KmParcComb;
                paramKmParcComb.DbType = DbType.String;
                cmd.Parameters.Add(paramKmParcComb);
                
                IDataParameter paramLitrosComb = new SqlCeParameter();
                paramLitrosComb.ParameterName = "@LITROS_COMB";
                paramLitrosComb.Value = dto.LitrosComb;
                paramLitrosComb.DbType = DbType.String;
                cmd.Parameters.Add(paramLitrosComb);

                IDataParameter paramPrecoPLitro = new SqlCeParameter();
                paramPrecoPLitro.ParameterName = "@PRECOPLITRO";
                paramPrecoPLitro.Value = dto.PrecoPLitro;
                paramPrecoPLitro.DbType = DbType.String;
                cmd.Parameters.Add(paramPrecoPLitro);

                IDataParameter paramMediaKmPLitro = new SqlCeParameter();
                paramMediaKmPLitro.ParameterName = "@MEDIAKMPLITRO";
                paramMediaKmPLitro.Value = dto.MediaKmPLitro;
                paramMediaKmPLitro.DbType = DbType.String;
                cmd.Parameters.Add(paramMediaKmPLitro);

                IDataParameter paramTipoUso = new SqlCeParameter();
                paramTipoUso.ParameterName = "@TIPOUSO";
                paramTipoUso.Value = dto.TipoUso;
                paramTipoUso.DbType = DbType.String;
                cmd.Parameters.Add(paramTipoUso);

                IDataParameter paramTipoComb = new SqlCeParameter();
                paramTipoComb.ParameterName = "@TIPO_COMB";
                paramTipoComb.Value = dto.TipoComb;
                paramTipoComb.DbType = DbType.String;
                cmd.Parameters.Add(paramTipoComb);

                IDataParameter paramLocalComb = new SqlCeParameter();
                paramLocalComb.ParameterName = "@LOCAL_COMBO";
                paramLocalComb.Value = dto.LocalComb;
                paramLocalComb.DbType = DbType.String;
                cmd.Parameters.Add(paramLocalComb);

                IDataParameter paramValor = new SqlCeParameter();
                paramValor.ParameterName = "@VALOR_COMB";
                paramValor.Value = dto.Valor;
                paramValor.DbType = DbType.String;
                cmd.Parameters.Add(paramValor);

                // conectar opens the connection here only because it arrives closed, as each
                // method of this class closes it in its finally block. If it were already open,
                // conectar would close it instead, and ExecuteNonQuery would then fail.
                Connections.conectar();
                cmd.ExecuteNonQuery();
                return true;
            }

            catch (SqlCeException erro) { throw erro; }
            catch (Exception ex) { throw ex; }
            finally { Connections.desconectar(); }
        }


        /// <summary>
        /// Overwrites every data column of the row whose CH_COMB equals dto.ChComb, so a field left
        /// null or stale in the DTO replaces what was stored. It returns true even when no row
        /// matches, because the affected-row count from ExecuteNonQuery is not checked.
        /// </summary>
        public static bool AlterarDados(CombustivelDTO dto)
        {
            StringBuilder query = new StringBuilder();
            query.Append(" UPDATE TB_COMBUSTIVEL SET DATA_COMB=@DATA_COMB, KMTOTAL_COMB=@KMTOTAL_COMB, KMPARC_COMBO=@KMPARC_COMBO, LITROS_COMB=@LITROS_COMB, PRECOPLITRO=@PRECOPLITRO, ");
            query.Append(" MEDIAKMPLITRO=@MEDIAKMPLITRO, TIPOUSO=@TIPOUSO, TIPO_COMB=@TIPO_COMB, LOCAL_COMBO=@LOCAL_COMBO, VALOR_COMB=@VALOR_COMB ");
            // Without this filter every row would be rewritten. ChComb must hold an existing key;
            // for example, a ChComb of 7 changes the record whose CH_COMB is 7.
            query.Append(" WHERE CH_COMB = @CH_COMB ");

            try
            {

                SqlCeCommand cmd = new SqlCeCommand(query.ToString(), Connections.sConn);
                cmd.CommandType = CommandType.Text;

                IDataParameter paramDataComb = new SqlCeParameter();
                paramDataComb.ParameterName = "@DATA_COMB";
                paramDataComb.Value = dto.DataComb;
                paramDataComb.DbType = DbType.DateTime;
                cmd.Parameters.Add(paramDataComb);

                IDataParameter paramKmTotalComb = new SqlCeParameter();
                paramKmTotalComb.ParameterName = "@KMTOTAL_COMB";
                paramKmTotalComb.Value = dto.KmTotalComb;
                paramKmTotalComb.DbType = DbType.String;
                cmd.Parameters.Add(paramKmTotalComb);

                IDataParameter paramKmParcComb = new SqlCeParameter();
                paramKmParcComb.ParameterName = "@KMPARC_COMBO";
                paramKmParcComb.Value = dto.KmParcComb;
                paramKmParcComb.DbType = DbType.String;
                cmd.Parameters.Add(paramKmParcComb);

                IDataParameter paramLitrosComb = new SqlCeParameter();
                paramLitrosComb.ParameterName = "@LITROS_COMB";
                paramLitrosComb.Value = dto.LitrosComb;
                paramLitrosComb.DbType = DbType.String;
                cmd.Parameters.Add(paramLitrosComb);

                IDataParameter paramPrecoPLitro = new SqlCeParameter();
                paramPrecoPLitro.ParameterName = "@PRECOPLITRO";
                paramPrecoPLitro.Value = dto.PrecoPLitro;
                paramPrecoPLitro.DbType = DbType.String;
                cmd.Parameters.Add(paramPrecoPLitro);

                IDataParameter paramMediaKmPLitro = new SqlCeParameter();
                paramMediaKmPLitro.ParameterName = "@MEDIAKMPLITRO";
                paramMediaKmPLitro.Value = dto.MediaKmPLitro;
                paramMediaKmPLitro.DbType = DbType.String;
                cmd.Parameters.Add(paramMediaKmPLitro);

                IDataParameter paramTipoUso = new SqlCeParameter();
                paramTipoUso.ParameterName = "@TIPOUSO";
                paramTipoUso.Value = dto.TipoUso;
                paramTipoUso.DbType = DbType.String;
                cmd.Parameters.Add(paramTipoUso);

                IDataParameter paramTipoComb = new SqlCeParameter();
                paramTipoComb.ParameterName = "@TIPO_COMB";
                paramTipoComb.Value = dto.TipoComb;
                paramTipoComb.DbType = DbType.String;
                cmd.Parameters.Add(paramTipoComb);

                IDataParameter paramLocalComb = new SqlCeParameter();
                paramLocalComb.ParameterName = "@LOCAL_COMBO";
                paramLocalComb.Value = dto.LocalComb;
                paramLocalComb.DbType = DbType.String;
                cmd.Parameters.Add(paramLocalComb);

                IDataParameter paramValor = new SqlCeParameter();
                paramValor.ParameterName = "@VALOR_COMB";
                paramValor.Value = dto.Valor;
                paramValor.DbType = DbType.String;
                cmd.Parameters.Add(paramValor);

                // The key is bound as Int32 from dto.ChComb. A ChComb left at its default of 0
                // updates only a row whose CH_COMB is 0.
                IDataParameter paramChComb = new SqlCeParameter();
                paramChComb.ParameterName = "@CH_COMB";
                paramChComb.Value = dto.ChComb;
                paramChComb.DbType = DbType.Int32;
                cmd.Parameters.Add(paramChComb);

                // Same precondition as in InserirDados: the connection must be closed here, since
                // conectar toggles it.
                Connections.conectar();
                cmd.ExecuteNonQuery();
                return true;
            }

            catch (SqlCeException erro) { throw erro; }
            catch (Exception ex) { throw ex; }
            finally { Connections.desconectar(); }
        }


    }
}
