/*
 * Loads product rows from SYOHN into a caller-supplied DataTable, keeping only rows whose store
 * and code match a TANAKAN subquery filtered by the class's gintKAISYA, gintTENPO and gintTNMTNO
 * values. The SQL is built as text, then handed with a new command and a null reader to
 * FncSQL_Read_Exec_Table, whose boolean result is returned unchanged.
 */
using System;
using System.Data;
using Microsoft.VisualBasic;

using Oracle.DataAccess;
using Oracle.DataAccess.Client;
namespace clsSYOHN配列
{
    public partial class mclsSYOHN配列
    {
        public bool FncSyohn_Select_F1280MTA(ref DataTable dtbtable )
		{
			bool blnRet = true;
			OracleCommand  dbcmd=new OracleCommand(); 
			OracleDataReader dbReader=null; 
			
			string strSQL ="";
			
            strSQL = "";
            strSQL = strSQL + "SELECT ";
            // Each selected column is wrapped in NVL, so a null value arrives as 0 rather than
            // DBNull.
            strSQL = strSQL + "  NVL(A.TENPO    , 0) AS TENPO ";
            strSQL = strSQL + " ,NVL(A.CD       , 0) AS CD ";
            strSQL = strSQL + " ,NVL(A.BUMON    , 0) AS BUMON \r\n";
            strSQL = strSQL + " ,NVL(A.SIIRE    , 0) AS SIIRE ";
            strSQL = strSQL + " ,NVL(A.URITAX   , 0) AS URITAX ";
            strSQL = strSQL + " ,NVL(A.DKIN     , 0) AS DKIN ";
            strSQL = strSQL + " ,NVL(A.DKINS    , 0) AS DKINS \r\n";
            strSQL = strSQL + " ,NVL(A.UKIN     , 0) AS UKIN ";
            strSQL = strSQL + " ,NVL(A.UKINS    , 0) AS UKINS \r\n";
            strSQL = strSQL + " FROM SYOHN A , \r\n";
            strSQL = strSQL + "   ( SELECT NVL(X.TTENPO ,0 ) AS TTENPO ";
            strSQL = strSQL + "           ,NVL(X.TJAN   ,0 ) AS TJAN \r\n";
            strSQL = strSQL + "       FROM TANAKAN X ";
            strSQL = strSQL + "      WHERE \r\n";
            strSQL = strSQL + "            X.KAISYA = " + Strings.Trim(Convert.ToString(gintKAISYA));
            strSQL = strSQL + "        AND X.TENPO  = " + Strings.Trim(Convert.ToString(gintTENPO));
            strSQL = strSQL + "        AND X.TNMTNO = " + Strings.Trim(Convert.ToString(gintTNMTNO)) + "\r\n";
            strSQL = strSQL + "    ) Z ";
            strSQL = strSQL + " WHERE \r\n";
            // The unqualified KAISYA resolves to A, because the inline view Z exposes only TTENPO
            // and TJAN.
            strSQL = strSQL + "     KAISYA   = " + Convert.ToString(gintKAISYA);
            strSQL = strSQL + " AND Z.TTENPO = A.TENPO ";
            strSQL = strSQL + " AND Z.TJAN   = A.CD \r\n";
            
			
			// The table is filled through ref, and this call always overwrites blnRet's initial
			// true.
			blnRet = FncSQL_Read_Exec_Table(dbcmd, dbReader, strSQL, ref dtbtable);
			
			dbcmd = null;
			dbReader = null;
			
			return blnRet;
		}
		
		
    }
}
