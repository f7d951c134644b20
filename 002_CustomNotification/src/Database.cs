/*
 * Keeps a small SQLite file under DATA beside the executable that stores, for each form number, a
 * text flag saying whether that notification form is marked visible. createDatabase makes the
 * file, and CreateNotiTblTable adds the NotiTbl table when checkTableIsExistAny1 reports it
 * absent, so both run before the instance methods. CheckFormIsVisible reads a form's flag and also
 * sets it to '1', returning true only when it was already '1'. UpdateFormIsVisibleOff sets the
 * flag back to '0' through Select1. The static methods append exceptions to log.txt, while the
 * instance methods swallow errors and return 0 or false.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.IO;

using System.Data.SQLite;

namespace CustomNotification
{
    public class Database
    {
        /// <summary>
        /// Only CheckFormIsVisible takes this lock, so its read followed by an insert or update
        /// cannot interleave with another CheckFormIsVisible call in this process.
        /// </summary>
        public static readonly object gLock = new object();
        /// <summary>
        /// The datetimeformat=CurrentCulture setting makes the provider read and write dates as
        /// text in the current culture's format.
        /// </summary>
        public static string connectionString = "Data Source=" + Application.StartupPath + "\\DATA\\Notification.sqlite" + ";Version=3;datetimeformat=CurrentCulture;";
        public static string file = Application.StartupPath + "\\log.txt";


        /// <summary>
        /// An existing file is left as it is, so this can run on every start without losing stored
        /// flags.
        /// </summary>
        public static void createDatabase()
        {
            if (!System.IO.File.Exists(Application.StartupPath + "\\DATA\\Notification.sqlite"))
            {
                SQLiteConnection.CreateFile(Application.StartupPath + "\\DATA\\Notification.sqlite");
            }
        }

        /// <summary>
        /// The query counts sqlite_master entries of type 'table' with exactly this name. On an
        /// exception it returns whatever cnt held, which is normally 0, so the caller sees false.
        /// </summary>
        public static bool checkTableIsExistAny1(string s1)
        {
            SQLiteConnection connection = new SQLiteConnection(connectionString);
            int cnt = 0;
            try
            {
                using (SQLiteCommand command = new SQLiteCommand("SELECT count(*) FROM sqlite_master WHERE type='table' AND name=@name", connection))
                {
                    command.Parameters.AddWithValue("@name", s1.ToString());
                    connection.Open();
                    cnt = Convert.ToInt32(command.ExecuteScalar());
                    connection.Close();

                    return cnt > 0;
                }
            }
            catch (Exception ec)
            {
                connection.Close();
                // Each log entry is two blank lines, the time, the exception type, the message and
                // then the text after the last space of the stack trace.
                System.IO.File.AppendAllText(file, Environment.NewLine + Environment.NewLine + DateTime.Now + "     " + ec.GetType() + Environment.NewLine + ec.Message.ToString() + ec.StackTrace.Substring(ec.StackTrace.LastIndexOf(' ')));

                return cnt > 0;
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// ID autoincrements, while FormNo and IsVisible are plain TEXT. When the table already
        /// exists, nothing is run.
        /// </summary>
        public static void CreateNotiTblTable()
        {
            bool exit = checkTableIsExistAny1("NotiTbl");
            if (!exit)
            {
                SQLiteConnection connection = new SQLiteConnection(connectionString);
                try
                {
                    using (SQLiteCommand command = new SQLiteCommand("create table NotiTbl (ID INTEGER PRIMARY KEY AUTOINCREMENT,FormNo TEXT,IsVisible TEXT)", connection))
                    {
                        connection.Open();
                        command.ExecuteNonQuery();
                        connection.Close();
                    }
                }
                catch (Exception ec)
                {
                    connection.Close();
                    System.IO.File.AppendAllText(file, Environment.NewLine + Environment.NewLine + DateTime.Now + "     " + ec.GetType() + Environment.NewLine + ec.Message.ToString() + ec.StackTrace.Substring(ec.StackTrace.LastIndexOf(' ')));
                }
                finally
                {
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// Runs s1 as a non-query and returns the affected row count. Any error gives 0, the same
        /// result as a statement that matched nothing.
        /// </summary>
        public int Select1(string s1, string s2)
        {
            SQLiteConnection connection = new SQLiteConnection(connectionString);
            try
            {
                using (SQLiteCommand command = new SQLiteCommand(s1.ToString(), connection))
                {
                    connection.Open();
                    int k = command.ExecuteNonQuery();
                    connection.Close();

                    return k;
                }
            }
            catch
            {
                connection.Close();
                return 0;
            }
            finally
            {
                connection.Close();

            }
        }

        public bool CheckFormIsVisible(string no)
        {
            try
            {
                lock (gLock)
                {
                    SQLiteConnection connection = new SQLiteConnection(connectionString);

                    try
                    {
                        // Both sides are trimmed and lowercased, so a stored " Form1 " and a
                        // requested "form1" match the same row.
                        SQLiteDataAdapter adapter = new SQLiteDataAdapter("Select * from NotiTbl where trim(lower(FormNo)) = @no", connection);
                        adapter.SelectCommand.Parameters.AddWithValue("@no", no.ToString().Trim().ToLowerInvariant());
                        connection.Open();
                        DataTable dt = new DataTable();
                        adapter.Fill(dt);

                        // On first sight of a form a row is inserted with flag '1', and the call
                        // still reports false. The stored FormNo is trimmed but keeps its case.
                        if (dt.Rows.Count <= 0)
                        {
                            adapter = new SQLiteDataAdapter();

                            adapter.InsertCommand = new SQLiteCommand("Insert into NotiTbl (FormNo,IsVisible) values (@no,'1')", connection);
                            adapter.InsertCommand.Parameters.AddWithValue("@no", no.ToString().Trim());

                            adapter.InsertCommand.ExecuteNonQuery();
                            connection.Close();
                            return false;
                        }

                        // Only the first matching row's flag is read.
                        String  IsVisible = dt.Rows[0]["IsVisible"].ToString();
                        if (IsVisible.ToString().Trim()  == "1")
                        {
                            connection.Close();
                            return true;
                        }
                        else
                        {
                            // A flag other than '1' is switched to '1' and false is returned.
                            // Later calls then return true until UpdateFormIsVisibleOff resets the
                            // flag.
                            adapter = new SQLiteDataAdapter();

                            adapter.InsertCommand = new SQLiteCommand("Update NotiTbl set IsVisible  = '1' where FormNo = @no ", connection);
                            adapter.InsertCommand.Parameters.AddWithValue("@no", no.ToString().Trim());
                            adapter.InsertCommand.ExecuteNonQuery();
                            connection.Close();
                            return false;
                        }
                    }
                    catch 
                    {
                        connection.Close();
                        return false;
                    }
                    finally
                    {
                        connection.Close();
                    }
                }
            }
            catch
            {
                return false;
            }
        }

        public void UpdateFormIsVisibleOff(string no)
        {
            try
            {
                
                // Single quotes are doubled so the value fits inside the SQL string literal. For
                // example, O'Neil becomes 'O''Neil'. Any failure is ignored.
                Select1("Update NotiTbl set IsVisible  = '0' where FormNo = '" + no.ToString().Trim().Replace("'", "''") + "' ", "");
                
            }
            catch 
            {
              
            }
        }
    }
}
