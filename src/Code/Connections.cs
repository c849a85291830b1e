/*
 * Keeps one static SQL Server Compact connection to a database file in the application's bd
 * folder, shared by all InserirDAO methods.
 */
using System;
using System.Data.SqlServerCe;
using System.IO;
using System.Reflection;

namespace PocketPCMediaCombustivel.Code
{
    public class Connections
    {
       /// <summary>
       /// Folder of the running assembly, taken from its CodeBase.
       /// </summary>
       public static string caminho = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase);

        public static SqlCeConnection sConn = new SqlCeConnection(
                            String.Format("DataSource={0}\\bd\\combustivel.sdf; Password=<DB_PASSWORD>", caminho));


        public static void conectar()
        {
            try
            {
                // Toggles: a closed connection is opened, but an open one is closed, so call this
                // only while the connection is closed.
                if (sConn.State == System.Data.ConnectionState.Closed)
                {
                    sConn.Open();
                }

                else
                {
                    sConn.Close();
                }
            }
            catch (SqlCeException ex) { throw ex; }
            catch (Exception ex) { throw ex; }
        }

        public static void desconectar()
        {
            try
            {
                sConn.Close();
            }
            catch (Exception ex) { throw ex; }
        }
    }
}
