/*
 * Reads project and tag names from a Jet database whose file path comes from the DBQ value of an
 * ODBC data source in the registry. GetProjectList fills the static objProjectList with every
 * project sorted by name. GetProjectTagList fills the static objTagList with the sorted tag names
 * of one project across six tag tables. Because results land in static lists, every DAO instance
 * shares them, and each call replaces what the last one left.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Microsoft.Win32;

namespace CaptionService
{
    class DAO
    {
        public DAO() { }

        /// <summary>
        /// Runs each query on one connection and collects its TagName column into objTagList in
        /// query order, then sorts the whole list with a culture-sensitive string comparison.
        /// Duplicates are kept. On any failure the connection is closed and the exception is passed
        /// on, leaving objTagList holding whatever was read before the failure.
        /// </summary>
        private void GetTagList(List<string> SqlCmdList)
        {
            objTagList.Tags.Clear();

            // An unknown data source gives an empty path, so Open fails and the exception reaches
            // the caller.
            string strODBC = GetOdbcDBQ(Const.ODBC_BWCFG);
            OleDbConnection DBConn = new OleDbConnection(
                string.Format(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};", strODBC));

            try
            {
                DBConn.Open();

                OleDbDataReader reader;
                for (int i = 0; i < SqlCmdList.Count; i++)
                {
                    OleDbCommand objCmd = new OleDbCommand(SqlCmdList[i], DBConn);
                    reader = objCmd.ExecuteReader();
                    objCmd.Dispose();

                    // Read tag point ...
                    while (reader.Read())
                    {
                        objTagList.Tags.Add(Convert.ToString(reader["TagName"]));
                    }
                    reader.Close();
                }

                DBConn.Close();
            }
            catch (Exception ex)
            {
                DBConn.Close();
                throw ex;
            }

            // 小到大排序
            objTagList.Tags.Sort(delegate (string left, string right)
            {
                return left.CompareTo(right);
            });
        }

        public class CpProjectShort
        {
            public int ProjIdbw { get; set; }
            public string ProjIP { get; set; }
            public string ProjName { get; set; }
            public string AccessCode { get; set; }
            public CpProjectShort()
            {
            }
        }
        public class CpProjectList
        {
            public List<CpProjectShort> Projects = new List<CpProjectShort>();
            public CpProjectList()
            {
            }
        }
        public class CpTagShort
        {
            public string Name { get; set; }
            public CpTagShort()
            {
            }
        }
        public class CpTagList
        {
            public List<string> Tags = new List<string>();
            public CpTagList()
            {
            }
        }


        public static CpProjectList objProjectList = new CpProjectList();
        public static CpTagList objTagList = new CpTagList();

        /// <summary>
        /// Unlike GetTagList, this method swallows errors. A missing data source or a failed query
        /// leaves objProjectList empty, or holding the rows read before the failure, and raises no
        /// exception.
        /// </summary>
        public void GetProjectList()
        {
            objProjectList.Projects.Clear();

            string strODBC = GetOdbcDBQ(Const.ODBC_BWCFG);

            OleDbConnection DBConn = new OleDbConnection(
                    string.Format(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};", strODBC));
            
            try
            {
                DBConn.Open();

                OleDbCommand objCmd = new OleDbCommand("select * from pProject Order By ProjName ASC", DBConn);
                OleDbDataReader reader = objCmd.ExecuteReader();
                while (reader.Read())
                {
                    CpProjectShort objProj = new CpProjectShort();
                    objProj.ProjIdbw = Convert.ToInt32(reader["ProjIdbw"]);
                    objProj.ProjName = Convert.ToString(reader["ProjName"]);
                    objProj.ProjIP = Convert.ToString(reader["ProjIP"]);
                    objProj.AccessCode = Convert.ToString(reader["AccessSecurityCode"]);
                    objProjectList.Projects.Add(objProj);
                }
                
                DBConn.Close();
            }
            catch (Exception)
            {
                DBConn.Close();
            }
        }

        public void GetProjectTagList(string ProjName)
        {
            List<string> TagDesc = new List<string>();
            List<string> QueCmd = new List<string>();
            TagDesc.Add("tAnalog");
            TagDesc.Add("tDiscrete");
            TagDesc.Add("tText");
            TagDesc.Add("tAcc");
            TagDesc.Add("tCalcAnalog");
            TagDesc.Add("tCalcDiscrete");
            // Single quotes are doubled so a name such as A'B stays inside the SQL string literal;
            // a null name matches the empty name.
            string safeProjName = (ProjName ?? string.Empty).Replace("'", "''");
            // {0} and {1} both receive the tag table name, so each of the six tables yields one
            // query joined through pNode.
            string sqlCmd = "SELECT * FROM (pProject INNER JOIN pNode ON pProject.ProjIdbw = pNode.ProjIdbw) INNER JOIN {0} ON pNode.ProjNodeIdbw = {1}.ProjNodeIdbw WHERE pProject.ProjName='" + safeProjName + "';";

            for (int i = 0; i < TagDesc.Count; i++)
            {
                QueCmd.Add(string.Format(sqlCmd, TagDesc[i], TagDesc[i]));
            }

            GetTagList(QueCmd);
        }

        /// <summary>
        /// Looks for the data source under the native ODBC.INI key, then under the Wow6432Node copy
        /// used by 32-bit drivers on 64-bit Windows, and returns its DBQ value. If neither key
        /// exists it returns an empty string.
        /// </summary>
        private string GetOdbcDBQ(string dsnName)
        {
            string path = @"SOFTWARE\ODBC\ODBC.INI\" + dsnName;
            string path2 = @"SOFTWARE\Wow6432Node\ODBC\ODBC.INI\" + dsnName;
            RegistryKey root = Registry.LocalMachine;

            var data = root.OpenSubKey(path);
            if (data == null)
                data = Registry.LocalMachine.OpenSubKey(path2);
            if (data == null)
            {
                return "";
            }
            else
            {
                using (data)
                {
                    return data.GetValue("DBQ").ToString();
                }
            }
        }
    }
}
