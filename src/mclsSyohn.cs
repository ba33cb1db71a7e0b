/*
 * Runs a SQL query on the connection held in gconOracle and loads its rows into the caller's
 * DataTable, returning false on database errors instead of throwing.
 */
using System.Data;
using System.Data.Common;

using Oracle.DataAccess.Client;
namespace clsSYOHN配列
{
    public partial class mclsSYOHN配列
    {
        public int gintKAISYA;
        public int gintTENPO;
        public int gintTNMTNO;
        public OracleConnection gconOracle;

        private bool FncSQL_Read_Exec_Table(OracleCommand dbcmd, OracleDataReader dbReader, string strSQL, ref DataTable dtbtable)
        {
            try
            {
                dbcmd.Connection = gconOracle;
                dbcmd.CommandText = strSQL;
                dbReader = dbcmd.ExecuteReader();
                // Load adds the reader's rows to any already in dtbtable.
                dtbtable.Load(dbReader);
                dbReader.Close();
                return true;
            }
            catch (DbException)
            {
                // Only DbException is caught, so other exceptions still propagate.
                return false;
            }
        }
    }
}
