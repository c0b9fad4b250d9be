/*
 * Loads a delimited text file from a folder into a DataSet, as a table named after the file. One
 * method uses the ODBC text driver and the other the Jet OLE DB text provider. Errors are shown in
 * a message box instead of thrown, so callers always get a DataSet back, empty if loading failed.
 */
using System;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Data;

namespace EditShoptet.Tridy
{
    class Pripojeni
    {

        public static DataSet ConnectCSV(string filetable , string folder)
        {
            var ds = new DataSet();
            OdbcConnection connection = null;
            try
            {

                // Dbq names the folder, so the file name itself serves as the table in the query.
                String connectString = "Driver={Microsoft Text Driver (*.txt; *.csv)};" + "Dbq=" + folder.Trim() + ";Extensions=asc,csv,tab,txt;Persist Security Info=False";

                connection = new OdbcConnection(connectString.Trim());

                
                connection.Open();

                // Brackets let file names containing dots or spaces act as table names.
                var commandString = "select * from [" + filetable + "]";
                var dataAdapter = new OdbcDataAdapter(commandString, connection);
                dataAdapter.Fill(ds, filetable);
                connection.Close();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Napojení na soubor " + filetable);
            }
            finally
            {
                // Runs even when Open or Fill throws.
                if (connection != null) connection.Dispose();
            }
            return ds;
        }

        public static DataSet ConnectCSVODBC(string filetable, string folder)
        {

            var ds = new DataSet();
            // Data Source is the quoted folder with a trailing backslash, and text in Extended
            // Properties selects the text-file format.
            string connStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\"" + folder + "\\\";" + "Extended Properties=\"text;\"";

            string commandString = "SELECT * FROM [" + filetable + "]";

            OleDbDataAdapter dataAdapter = new OleDbDataAdapter(commandString, connStr);

            try
            {
                // Fill opens and closes its own connection from the connection string, so no
                // connection object is managed here.
                dataAdapter.Fill(ds, filetable);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Napojení na soubor " + filetable);
            }

            dataAdapter.Dispose();
            return ds;
        }
    }
}
