// ReSharper disable once CheckNamespace

using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using RalriRel.Classes;

namespace RalriRel.Database
{
    /// <summary>
    /// Wraps one SQLite connection that each method opens just before its work and closes right
    /// after. Constructing an instance creates the database folder, file, tables and default rows,
    /// so it is ready to query once the constructor returns.
    /// </summary>
    internal class DBHelper
    {
        private SQLiteConnection con;
        /// <summary>
        /// This field is assigned and disposed inside each execNonQuery call, so between calls it
        /// holds no usable command.
        /// </summary>
        private SQLiteCommand cmd;

        private string dbFolderPath = "";
        private string connectionString = "";

        public DBHelper()
        {
            // createConnection must run first because it sets con, which every query in
            // createTables needs; an exception thrown there escapes the constructor.
            createConnection();
            createTables();
        }

        #region Create all required table and default entry if not exist

        private void createConnection()
        {
            try
            {
                // With the default app name this points at the executable's folder plus
                // \database\RalriRel_db.db; only the file name comes from GetDBName, and the
                // database subfolder is fixed.
                connectionString = "Data Source=" + GlobalFuc.Instance.GetAppPath() + "\\database\\" + GlobalFuc.Instance.GetDBName() + ";Version=3;Pooling=True;Max Pool Size=5000;";
                dbFolderPath= GlobalFuc.Instance.GetAppPath() + "\\database";

                // The folder has to exist before the first open, because SQLite can create a
                // missing database file but not a missing directory.
                if (!Directory.Exists(dbFolderPath))
                {
                    Directory.CreateDirectory(dbFolderPath);
                }

                // Opening and closing once here creates the database file if it is missing; a
                // failure is written to the console and thrown to whoever made this helper.
                if (con == null)
                {
                    con = new SQLiteConnection(connectionString);
                    ConnectionOpen();
                    Console.WriteLine("Database open");
                    ConnectionClose();
                    Console.WriteLine("Database close");
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                throw;
            }            
        }

        /// <summary>
        /// Each statement uses IF NOT EXISTS or a row check, so running this on every construction
        /// leaves an existing database's tables and rows as they are. execNonQuery swallows errors,
        /// so a failed CREATE only prints to the console and the later steps still run.
        /// </summary>
        private void createTables()
        {
            execNonQuery("CREATE TABLE IF NOT EXISTS User(id INTEGER PRIMARY KEY AUTOINCREMENT, Username VARCHAR(255), Password VARCHAR(255))");

            execNonQuery("CREATE TABLE IF NOT EXISTS Contacts (" +
                         "Id            INTEGER       PRIMARY KEY AUTOINCREMENT, " +
                         "ContactType   VARCHAR(15), " +
                         "FirstContactName   VARCHAR(255), " +
                         "LastContactName   VARCHAR(255), " +
                         "BusinessName  VARCHAR(255), " +
                         "GSTIN         VARCHAR(20), " +
                         "EmailID       VARCHAR(30), " +
                         "Phone NUMBER(15), " +
                         "Address       VARCHAR(255), " +
                         "Country       VARCHAR(20), " +
                         "State         VARCHAR(20), " +
                         "PinCode       NUMBER(10), " +
                         "City          VARCHAR(20))");

            execNonQuery("CREATE TABLE IF NOT EXISTS ShopInfo (" +
                         "Id            INTEGER       PRIMARY KEY AUTOINCREMENT, " +
                         "ShopName   VARCHAR(15), " +
                         "Country   VARCHAR(50), " +
                         "Address   VARCHAR(255), " +
                         "City  VARCHAR(20), " +
                         "State         VARCHAR(30), " +
                         "PinCode       VARCHAR(10), " +                         
                         "ContactNumber NUMBER(15), " +
                         "Email       VARCHAR(50), " +
                         "Website       VARCHAR(50), " +
                         "GSTIN         VARCHAR(20), " +
                         "PAN       VARCHAR(20), " +
                         "AdditionalDetails          VARCHAR(255)," +
                         "Currency       VARCHAR(10), " +
                         "Logo         BLOB)");
            // Seeds one row with Id 1 only while ShopInfo is empty. SaveImageToTable updates the
            // row where id=1, so a logo can be stored only once this row exists; Logo is left out
            // of the insert and stays NULL until then.
            if (execDataQuery("Select * from ShopInfo").Rows.Count < 1)
            {
                execNonQuery("Insert into ShopInfo(Id, ShopName, Country, Address, City, State, PinCode, ContactNumber, Email, Website, GSTIN, PAN, AdditionalDetails, Currency) " +
                             "values(1, 'SK RalriRel', 'India', 'ABC Street xyz area', 'Agra', 'Uttar Pradesh', '282001', '9874563210', 'contact@ralrirel', '', '', '', '', 'Rs')");

            }

            execNonQuery("CREATE TABLE IF NOT EXISTS Items (" +
                         "Id            INTEGER       PRIMARY KEY AUTOINCREMENT, " +
                         "ItemType   VARCHAR(15), " +
                         "ItemCategory   VARCHAR(50), " +
                         "ItemName   VARCHAR(50), " +
                         "Description  VARCHAR(255), " +
                         "OpeningQty         VARCHAR(10), " +
                         "UOM      VARCHAR(20), " +
                         "SalesAmount DECIMAL(15), " +
                         "SalesTax       VARCHAR(20), " +
                         "PurchaseAmount       DECIMAL(15), " +
                         "PurchaseTax         VARCHAR(20))");


            // ContactId points into Contacts, and DocumentItemsDetail rows point back here through
            // DocumentDetailsId, so one document is a row here plus its item lines in that table.
            execNonQuery("CREATE TABLE IF NOT EXISTS DocumentDetails (" +
                         "Id            INTEGER       PRIMARY KEY AUTOINCREMENT, " +
                         "PurchaseNumber      INTEGER," +
                         "SalesNumber INTEGER," +
                         "Date   DATE(15), " +
                         "DocumentType   VARCHAR(50), " +
                         "ContactId   INTEGER," +
                         "State varchar(30)," +
                         "TaxableAmount DECIMAL(15), " +
                         "TaxIGST         DECIMAL(15), " +
                         "TaxCGST      DECIMAL(15), " +
                         "TaxSGST DECIMAL(15), " +
                         "GrandTotal       DECIMAL(15), " +
                         "Note VARCHAR(255)," +
                         "PrivateNote VARCHAR(255), " +
                         "FOREIGN KEY(ContactId) REFERENCES Contacts(Id))");


            // Each line stores its tax rates next to the computed tax amounts and totals, so the
            // figures stay as written even if the Items row changes later.
            execNonQuery("CREATE TABLE IF NOT EXISTS DocumentItemsDetail (" +
                           "Id            INTEGER       PRIMARY KEY AUTOINCREMENT, " +
                           "DocumentDetailsId   INTEGER, " +
                           "ItemId  INTEGER, " +
                           "Amount DECIMAL(15), " +
                           "Qty  DECIMAL(15), " +
                           "Discount DECIMAL(15)," +
                           "TaxableAmount DECIMAL(15)," +
                           "IGST       Decimal(15), " +
                           "CGST      DECIMAL(15), " +
                           "SGST DECIMAL(15), " +
                           "IGSTAmount       decimal(15), " +
                           "CGSTAmount      DECIMAL(15), " +
                           "SGSTAmount DECIMAL(15), " +
                           "TotalAmount       DECIMAL(20),  " +
                           "FOREIGN KEY(ItemId) REFERENCES Items(Id), " +
                           "FOREIGN KEY(DocumentDetailsId) REFERENCES DocumentDetails(Id))");
            

            // count stays 0 if the query or the parse fails, and that case falls through to
            // inserting the default user, the same as an empty table.
            int count = 0;
            try
            {
                // count(*) without GROUP BY returns exactly one row, so Rows[0] exists whenever
                // the query succeeds; a null value becomes "", which int.Parse rejects, and the
                // catch then leaves count at 0.
                count = int.Parse(execDataQuery("Select count(*) as TotalRows from User").Rows[0]["TotalRows"]?.ToString() ?? "");
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            } 
            if (count < 1)
            {
                // This runs only while User has no rows, so a deleted default user is added again
                // on the next start only if the table is left empty.
                insertValue("root", "root");
            }
        }

        #endregion

        #region query handling

        // Query with return rows
        public DataTable execDataQuery(string query)
        {
            // Unlike execNonQuery, errors here are not caught, so a bad query throws to the caller
            // once the connection is closed.
            DataTable dt = null;
            ConnectionOpen();
            try
            {
                // The adapter opens and closes the connection itself only if it finds it closed;
                // ConnectionOpen has already opened it, so Fill leaves it open and the finally
                // block closes it.
                using (var mySqLiteDataAdapter = new SQLiteDataAdapter(query, con))
                {
                    dt = new DataTable();
                    mySqLiteDataAdapter.Fill(dt);
                }
            }
            finally
            {
                ConnectionClose();
            }
            // If the method gets here, dt is the filled table, possibly with zero rows; any
            // failure throws before this line, so null is not returned.
            return dt;
        }

        /// <summary>
        /// Returns the row count from ExecuteNonQuery, or -1 when opening or running the statement
        /// throws. In that case the message and the full query text go to the console and nothing
        /// reaches the caller.
        /// </summary>
        public int execNonQuery(string query) //Query without return row
        {
            int retVal = -1;
            try
            {
                ConnectionOpen();
                using (cmd = new SQLiteCommand(query, con))
                {
                    retVal = cmd.ExecuteNonQuery();
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("************************\r\n" + e.Message + "\r\n" +
                                      query + "\r\n" + "***********************");
            }
            finally
            {
                ConnectionClose();
            }
            return retVal;
        }
                      
        /// <summary>
        /// Both values are bound as parameters, so quotes in them are stored as text rather than
        /// read as SQL. Errors are printed and swallowed, so a failed insert leaves User empty and
        /// the next construction tries again.
        /// </summary>
        private void insertValue(string Username, string Password)
        {
            try
            {
                ConnectionOpen();
                using (var insertCmd = new SQLiteCommand("INSERT INTO User(Username, Password) values(@Username, @Password) ", con))
                {
                    insertCmd.Parameters.Add(new SQLiteParameter("@Username", Username));
                    insertCmd.Parameters.Add(new SQLiteParameter("@Password", Password));
                    insertCmd.ExecuteNonQuery();
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            finally
            {
                ConnectionClose();
            }
        }


        //Read file from disk into a byte array
        private byte[] ReadFile(string sPath)
        {
            //Initialize byte array with a null value initially.
            byte[] data = null;

            //Use FileInfo object to get file size.
            FileInfo fInfo = new FileInfo(sPath);
            // The long length is narrowed to int for ReadBytes, which stops at the end of the
            // stream, so the array holds only the bytes actually read.
            long numBytes = fInfo.Length;

            //Open FileStream to read file
            using (FileStream fStream = new FileStream(sPath, FileMode.Open, FileAccess.Read))
            //Use BinaryReader to read file stream into byte array.
            using (BinaryReader br = new BinaryReader(fStream))
            {
                //When you use BinaryReader, you need to supply number of bytes to read from file.
                //In this case we want to read entire file. So supplying total number of bytes.
                data = br.ReadBytes((int)numBytes);
            }
            return data;
        }

        //Save image into the first row of a table
        public void SaveImageToTable(string tableName, string colname, string ImagePath)
        {
            // A missing file makes the method return without changing anything and without
            // reporting an error.
            if (File.Exists(ImagePath))
            {
                byte[] imagebt = ReadFile(ImagePath);

                //To pass byte data to update SQL, you have to use DbParameter
                SQLiteCommand comSaveLogo = new SQLiteCommand("Update " + tableName + " SET " + colname + "=@Picture where id=1", con);

                //To use DbParameter, create parameter object, supply parameter key
                //(this must match parameter defined in SQL. In this case Picture key)
                //and supply data.
                comSaveLogo.Parameters.Add(new SQLiteParameter("@Picture", imagebt));

                //Open connection and execute the SQL. 
                ConnectionOpen();
                // Exceptions here are not caught; the command is disposed and the connection
                // closed before they reach the caller.
                try
                {
                    // On success the column holds the file's raw bytes; ExecuteNonQuery's row
                    // count is discarded, so a zero-row update looks the same as a one-row update
                    // to the caller.
                    comSaveLogo.ExecuteNonQuery();
                }
                finally
                {
                    comSaveLogo.Dispose();
                    ConnectionClose();
                }
            }
        }

        //Create the on/off methods for database connection
        public void ConnectionOpen()
        {
            try
            {
                // Open is tried up to three times. After a first failure the connection is closed
                // and opened again; after a second failure it is closed once more, and the third
                // Open is not caught, so that exception reaches the caller.
                con.Open();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                con.Close();
                try
                {
                    con.Open();
                }
                catch (Exception ex1)
                {
                    Console.WriteLine(ex1.Message);
                    if (con != null)
                    {
                        con.Close();
                    }
                    con.Open();
                }
            }
        }

        public void ConnectionClose()
        {
            try
            {
                // If Close throws, the connection is opened and closed again. The finally block
                // then calls Close once more whenever con is set, so on the normal path Close runs
                // twice and the second call finds the connection already closed.
                con.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                con.Open();
                con.Close();
            }
            finally
            {
                if (con != null)
                {
                    con.Close();
                }
            }
        }
        #endregion
    }
}
