/*
 * Writes each row of ResumeTable as one INSERT over a connection built from the ServerName
 * setting, with the provider chosen by the save method called. For each column, two settings
 * decide: chk plus the column name must be exactly True, and the column's own name must map to a
 * target column. Each save method returns false when no table is held or when anything throws.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace NorveNex
{
    /// <summary>
    /// Holds the last parsed resume table and writes its rows into the Tablename table over the
    /// ServerName connection, one column for each ticked field, named by that field's mapping.
    /// </summary>
    public static class WriteResumeData
    {
        public static DataTable ResumeTable;

        public static bool saveSqlData()
        {
            return Insert(SqlClientFactory.Instance);
        }

        public static bool saveMsAccess()
        {
            return Insert(OleDbFactory.Instance);
        }

        /// <summary>
        /// Takes the same OleDb path as Access; the ServerName connection string decides which file
        /// is written.
        /// </summary>
        public static bool saveExcel2007()
        {
            return Insert(OleDbFactory.Instance);
        }

        public static bool saveOdbcData()
        {
            return Insert(OdbcFactory.Instance);
        }

        public static bool saveActSageCRM()
        {
            return Insert(SqlClientFactory.Instance);
        }

        private static bool Insert(DbProviderFactory factory)
        {
            if (ResumeTable == null)
            {
                return false;
            }
            try
            {
                using (DbConnection connection = factory.CreateConnection())
                {
                    connection.ConnectionString = ConfigurationManager.AppSettings["ServerName"];
                    connection.Open();
                    foreach (DataRow row in ResumeTable.Rows)
                    {
                        DbCommand command = connection.CreateCommand();
                        List<string> columns = new List<string>();
                        List<string> values = new List<string>();
                        foreach (DataColumn field in ResumeTable.Columns)
                        {
                            string column = ConfigurationManager.AppSettings[field.ColumnName];
                            if (ConfigurationManager.AppSettings["chk" + field.ColumnName] != "True" || string.IsNullOrEmpty(column))
                            {
                                continue;
                            }
                            DbParameter parameter = command.CreateParameter();
                            parameter.ParameterName = "@p" + command.Parameters.Count;
                            parameter.Value = row[field];
                            command.Parameters.Add(parameter);
                            columns.Add("[" + column + "]");
                            // SqlClient binds named parameters, while OleDb and Odbc bind ?
                            // placeholders by position. This works because parameters and
                            // placeholders are added in the same order. Example: ticked fields
                            // EMail mapped to Mail and Phone mapped to Mobile give (@p0, @p1) or
                            // (?, ?).
                            values.Add(factory is SqlClientFactory ? parameter.ParameterName : "?");
                        }
                        command.CommandText = "INSERT INTO [" + ConfigurationManager.AppSettings["Tablename"] + "] (" + string.Join(", ", columns) + ") VALUES (" + string.Join(", ", values) + ")";
                        // Rows are inserted one by one with no transaction, so a failure on a
                        // later row returns false with the earlier rows already inserted.
                        command.ExecuteNonQuery();
                        command.Dispose();
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
