using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Text;
using System.Windows.Forms;

namespace JaldaRo
{
    /// <summary>
    /// All members are static and no connection is held between calls, so each method stands alone
    /// and can be called in any order once the tables it touches exist.
    /// </summary>
    public class SqliteDatabaseOperation
    {
        /// <summary>
        /// Set once by the static constructor and read by every method to open a new
        /// SQLiteConnection; because it is a public mutable field, assigning it sends every later
        /// call to the new target, including calls already in other code paths.
        /// </summary>
        public static string connectionString;
        /// <summary>
        /// Path of the error log, built once by the static constructor; every write to it goes
        /// through File.AppendAllText inside its own try, so a bad or unreachable path only loses
        /// that log entry and never stops the calling method.
        /// </summary>
        public static string file;

        /// <summary>
        /// Adds an Allow rule with FullControl for the account running the process to the ACL of
        /// fullPath. ObjectInherit and ContainerInherit pass the rule to child files and folders,
        /// and NoPropagateInherit stops it at the direct children. The current ACL is read, the
        /// rule is added to it and the whole ACL is written back, so rules already present stay.
        /// Every exception is swallowed by the empty catch, so the caller cannot tell whether the
        /// grant took effect.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void GrantAccess(string fullPath)
        {
            try
            {
                var dInfo = new DirectoryInfo(fullPath);
                var dSecurity = dInfo.GetAccessControl();
                // WindowsIdentity.GetCurrent().User is the SID of the process account, so the rule
                // follows whoever started the app rather than a fixed account.
                dSecurity.AddAccessRule(new FileSystemAccessRule(WindowsIdentity.GetCurrent().User, FileSystemRights.FullControl, InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit, PropagationFlags.NoPropagateInherit, AccessControlType.Allow));
                dInfo.SetAccessControl(dSecurity);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Adds an IsEmail TEXT column to RegexTbl only when CheckIfColumnExists reports it absent.
        /// A RegexTbl made by CreateRegexTblTable already has IsEmail, so there the check returns
        /// true and nothing runs. When the check itself fails it returns false and the ALTER is
        /// attempted anyway; against an existing column or a missing table the ALTER throws, the
        /// exception is swallowed without logging, and repeated calls leave the table as it was.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddRegexTblIsEmail()
        {
            var isFlag = CheckIfColumnExists("RegexTbl", "IsEmail");

            if (isFlag == false)
            {
                // The connection is created before the try so the catch and finally blocks can
                // reach it to close it.
                SQLiteConnection conn = new SQLiteConnection(connectionString);
                try
                {

                    // SQLite gives rows already in the table NULL in the new column, so readers of
                    // IsEmail meet NULL on old rows and whatever the insert helpers wrote on new
                    // ones.
                    using (SQLiteCommand ycmd = new SQLiteCommand("ALTER TABLE RegexTbl ADD COLUMN IsEmail TEXT", conn))
                    {

                        conn.Open();
                        ycmd.ExecuteNonQuery();
                        conn.Close();
                    }

                }
                catch (Exception)
                {
                    conn.Close();

                }
                finally
                {
                    // On success Close runs twice, once inside the using and once here; closing an
                    // already closed ADO.NET connection is allowed, so the repeat has no effect.
                    conn.Close();
                }
            }

        }

        /// <summary>
        /// Same pattern as AddRegexTblIsEmail for SplitGrammerTbl: the ALTER runs only when the
        /// column check returns false, and a failing ALTER is swallowed without a log entry.
        /// CreateSplitGrammerTblTable already defines IsEmail, so for tables it made the check
        /// succeeds and nothing changes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddSplitGrammerTblIsEmail()
        {
            var isFlag = CheckIfColumnExists("SplitGrammerTbl", "IsEmail");

            if (isFlag == false)
            {
                SQLiteConnection conn = new SQLiteConnection(connectionString);
                try
                {

                    using (SQLiteCommand ycmd = new SQLiteCommand("ALTER TABLE SplitGrammerTbl ADD COLUMN IsEmail TEXT", conn))
                    {

                        conn.Open();
                        ycmd.ExecuteNonQuery();
                        conn.Close();
                    }

                }
                catch (Exception)
                {
                    conn.Close();

                }
                finally
                {
                    conn.Close();
                }
            }

        }

        /// <summary>
        /// Adds DateFormat to WhatsAppLiveTbl when missing; CreateWhatsAppLiveTblTable already
        /// includes DateFormat, so this only alters a WhatsAppLiveTbl that lacks it. A failure in
        /// the check or the ALTER is swallowed, and old rows read NULL in the added column.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddWhatsAppLiveTblDateFormat()
        {
            var isFlag = CheckIfColumnExists("WhatsAppLiveTbl", "DateFormat");

            if (isFlag == false)
            {
                SQLiteConnection conn = new SQLiteConnection(connectionString);
                try
                {

                    using (SQLiteCommand ycmd = new SQLiteCommand("ALTER TABLE WhatsAppLiveTbl ADD COLUMN DateFormat TEXT", conn))
                    {

                        conn.Open();
                        ycmd.ExecuteNonQuery();
                        conn.Close();
                    }

                }
                catch (Exception)
                {
                    conn.Close();

                }
                finally
                {
                    conn.Close();
                }
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CheckIfColumnExists(string tableName, string columnName)
        {
            SQLiteConnection conn = new SQLiteConnection(connectionString);
            try
            {
                conn.Open();
                // The table name is placed inside double quotes as an SQL identifier, with each
                // embedded double quote doubled: a name my"tbl becomes "my""tbl", so the quote
                // cannot end the identifier early.
                using (SQLiteCommand cmd = new SQLiteCommand(string.Format("PRAGMA table_info(\"{0}\")", tableName.Replace("\"", "\"\"")), conn))
                {
                    using (SQLiteDataReader dr = cmd.ExecuteReader())
                    {
                        int nombre = dr.GetOrdinal("name");
                        while (dr.Read())
                        {
                            if (dr.GetString(nombre).Equals(columnName))
                            {

                                // Returning from inside the using blocks still disposes the reader
                                // and the command; the connection has no using, so it is closed
                                // explicitly before the return.
                                conn.Close();
                                return true;
                            }
                        }
                    }

                    conn.Close();

                    // Reached after every row was read without a match, which includes the
                    // zero-row result for a table that does not exist.
                    return false;
                }
            }
            catch (Exception)
            {
                // Close is guarded again because it runs inside the catch, where a second
                // exception would otherwise leave the method instead of the false result.
                try
                {
                    conn.Close();
                }
                catch
                {
                }

                // Callers cannot tell this failure result from a real absence, so the Add* methods
                // go on to attempt their ALTER TABLE.
                return false;
            }

        }

        /// <summary>
        /// Makes the data folder under the application's startup folder and an empty database file
        /// in it when either is missing; an existing file is left untouched, so its tables and rows
        /// survive every call. Errors are appended to the log file and not rethrown, so the caller
        /// continues even when the folder or the file could not be made, and the first later method
        /// that opens a connection meets the problem instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void createDatabase()
        {
            try
            {
                // Paths are joined with literal backslashes, so they follow Windows path syntax
                // and depend on Application.StartupPath having no trailing separator.
                if (!Directory.Exists(Application.StartupPath + "\\data"))
                {
                    Directory.CreateDirectory(Application.StartupPath + "\\data");
                }

                if (!File.Exists(Application.StartupPath + "\\data\\brasatix.db3"))
                {
                    // SQLiteConnection.CreateFile writes a zero-length file, which SQLite turns
                    // into a database on the first statement that writes to it.
                    SQLiteConnection.CreateFile(Application.StartupPath + "\\data\\brasatix.db3");

                    // Only a file created in this call receives the access grant; GrantAccess
                    // swallows its own errors, so it cannot send control to the catch below.
                    GrantAccess(Application.StartupPath + "\\data\\brasatix.db3");
                }
            }
            catch (Exception ex)
            {
                try
                {
                    File.AppendAllText(file, Environment.NewLine + Environment.NewLine + DateTime.Now + "       " + ex.GetType() + Environment.NewLine + ex.Message.ToString() + ex.StackTrace.Substring(ex.StackTrace.LastIndexOf(' ')));
                }
                catch
                {
                }
            }

        }

        /// <summary>
        /// Counts sqlite_master rows of type 'table' whose name equals s1 and returns true when the
        /// count is above zero. sqlite_master compares with SQLite's default binary collation, so
        /// "regextbl" does not find a table created as "RegexTbl". On failure, including a null s1
        /// whose ToString throws, count is still 0, the error is logged and false is returned,
        /// which leads each Create*Table caller to attempt its CREATE TABLE.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool checkTableIsExistAny1(string s1)
        {
            SQLiteConnection conn = new SQLiteConnection(connectionString);
            int count = 0;
            try
            {
                // s1 is bound as a parameter rather than placed in the SQL text, so quotes or
                // other characters in a table name need no escaping.
                using (SQLiteCommand command = new SQLiteCommand("SELECT COUNT(name) FROM sqlite_master WHERE type='table' AND name=@Name;", conn))
                {
                    command.Parameters.Add("@Name", DbType.String).Value = s1.ToString();
                    conn.Open();
                    // ExecuteScalar returns the COUNT as a 64-bit value and Convert.ToInt32
                    // narrows it; a table name occurs at most once among the tables of one schema,
                    // so the count is 0 or 1.
                    count = Convert.ToInt32(command.ExecuteScalar());
                    conn.Close();
                    // The finally block closes the connection again after this return; a second
                    // Close on a closed connection does nothing.
                    return count > 0 ? true : false;
                }
            }
            catch (Exception ex)
            {
                try
                {
                    conn.Close();
                }
                catch
                {
                }

                try
                {
                    // File.AppendAllText creates the log file when it is absent but not its
                    // folder; if the folder is missing the call throws and the entry is lost in
                    // the empty catch.
                    File.AppendAllText(file, Environment.NewLine + Environment.NewLine + DateTime.Now + "       " + ex.GetType() + Environment.NewLine + ex.Message.ToString() + ex.StackTrace.Substring(ex.StackTrace.LastIndexOf(' ')));
                }
                catch
                {
                }
                // A failure before ExecuteScalar completes leaves count at 0 and returns false;
                // only a failure after it, in Close, could still return true.
                return count > 0 ? true : false;
            }
            finally
            {
                try
                {
                    conn.Close();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Creates RegexTbl with an autoincrement id and ten TEXT columns, IsEmail included, when
        /// checkTableIsExistAny1 finds no such table. The check and the CREATE are separate steps,
        /// so a table made by another caller in between makes the CREATE fail; that failure, like
        /// any other here, is logged and swallowed, and the method returns normally either way.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CreateRegexTblTable()
        {

            var istable = checkTableIsExistAny1("RegexTbl");

            if (istable == false)
            {
                SQLiteConnection conn = new SQLiteConnection(connectionString);
                try
                {
                    // Every data column is TEXT, so flags, positions and numbers are stored as
                    // strings, matching the string arguments of InsertRegexTbl and UpdateRegexTbl.
                    using (SQLiteCommand ycmd = new SQLiteCommand("create table RegexTbl(id integer primary key autoincrement,IsActive Text,Name Text,Value Text,IsMob Text,JoinOther Text,SubStringStart Text,SubStringEnd Text,AppendFirst Text,AppendLast Text,IsEmail Text);", conn))
                    {
                        conn.Open();
                        ycmd.ExecuteNonQuery();

                        conn.Close();

                    }
                }
                catch (Exception ex)
                {
                    try
                    {
                        conn.Close();
                    }
                    catch
                    {
                    }

                    try
                    {
                        File.AppendAllText(file, Environment.NewLine + Environment.NewLine + DateTime.Now + "       " + ex.GetType() + Environment.NewLine + ex.Message.ToString() + ex.StackTrace.Substring(ex.StackTrace.LastIndexOf(' ')));
                    }
                    catch
                    {
                    }

                }
                finally
                {
                    try
                    {
                        conn.Close();
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Creates WhatsAppLiveTbl, with an autoincrement id and twenty TEXT columns, when it is
        /// absent; errors are logged and swallowed as in the other Create methods. Rows here are
        /// written by InsertWhatsAppLiveTbl and UpdateWhatsAppLiveTbl, and
        /// UpdateWhatsAppLiveTblToken rewrites the connection fields of all rows at once.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CreateWhatsAppLiveTblTable()
        {

            var istable = checkTableIsExistAny1("WhatsAppLiveTbl");

            if (istable == false)
            {
                SQLiteConnection conn = new SQLiteConnection(connectionString);
                try
                {
                    // DateFormat is part of this definition, so AddWhatsAppLiveTblDateFormat finds
                    // the column and does nothing for a table created here.
                    using (SQLiteCommand ycmd = new SQLiteCommand("create table WhatsAppLiveTbl(id integer primary key autoincrement,IsActive TEXT,PhoneId TEXT,BusinessId TEXT,Version TEXT,Token TEXT,TemplateName TEXT,ComponentName TEXT,ComponentNameType TEXT,TemplateTag TEXT,OurTag TEXT,Priority TEXT,TempCode TEXT,ExtraField TEXT,ExtraField1 TEXT,ExtraField2 TEXT,ExtraField3 TEXT,ExtraField4 TEXT,ExtraField5 TEXT,TimeOut TEXT,DateFormat TEXT)", conn))
                    {
                        conn.Open();
                        ycmd.ExecuteNonQuery();

                        conn.Close();

                    }
                }
                catch (Exception ex)
                {
                    try
                    {
                        conn.Close();
                    }
                    catch
                    {
                    }

                    try
                    {
                        File.AppendAllText(file, Environment.NewLine + Environment.NewLine + DateTime.Now + "       " + ex.GetType() + Environment.NewLine + ex.Message.ToString() + ex.StackTrace.Substring(ex.StackTrace.LastIndexOf(' ')));
                    }
                    catch
                    {
                    }

                }
                finally
                {
                    try
                    {
                        conn.Close();
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Creates the two-column BusinessId/TemplateName table when absent.
        /// InsertWhatsAppLiveTemplateNameTbl appends to it without checking for an existing pair,
        /// and the table has no unique constraint, so the same pair inserted twice occupies two
        /// rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CreateWhatsAppLiveTemplateNameTblTable()
        {

            var istable = checkTableIsExistAny1("WhatsAppLiveTemplateNameTbl");

            if (istable == false)
            {
                SQLiteConnection conn = new SQLiteConnection(connectionString);
                try
                {
                    using (SQLiteCommand ycmd = new SQLiteCommand("create table WhatsAppLiveTemplateNameTbl(id integer primary key autoincrement,BusinessId TEXT,TemplateName TEXT)", conn))
                    {
                        conn.Open();
                        ycmd.ExecuteNonQuery();

                        conn.Close();

                    }
                }
                catch (Exception ex)
                {
                    try
                    {
                        conn.Close();
                    }
                    catch
                    {
                    }

                    try
                    {
                        File.AppendAllText(file, Environment.NewLine + Environment.NewLine + DateTime.Now + "       " + ex.GetType() + Environment.NewLine + ex.Message.ToString() + ex.StackTrace.Substring(ex.StackTrace.LastIndexOf(' ')));
                    }
                    catch
                    {
                    }

                }
                finally
                {
                    try
                    {
                        conn.Close();
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Creates SplitGrammerTbl with an autoincrement id and sixteen TEXT columns when absent;
        /// as elsewhere, a failed CREATE is logged and swallowed, and the IsEmail column here makes
        /// AddSplitGrammerTblIsEmail a no-op for this table.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CreateSplitGrammerTblTable()
        {

            var istable = checkTableIsExistAny1("SplitGrammerTbl");

            if (istable == false)
            {
                SQLiteConnection conn = new SQLiteConnection(connectionString);
                try
                {
                    // IndexValue is declared TEXT, so with SQLite's text affinity a number bound
                    // by the insert and update helpers is stored as its text form, and a
                    // comparison against it is a text comparison unless a query casts it.
                    using (SQLiteCommand ycmd = new SQLiteCommand("create table SplitGrammerTbl(id integer primary key autoincrement,IsActive Text,IsMob Text,IsEmail Text,Name Text,IndexValue Text,IsBeforeDirection Text,StartMethod Text,StartValue Text,EndMethod Text,EndValue Text,Split Text,SubStringStart Text,SubStringEnd Text,AppendFirst Text,AppendLast Text,JoinOther Text);", conn))

                    {
                        conn.Open();
                        ycmd.ExecuteNonQuery();

                        conn.Close();

                    }
                }
                catch (Exception ex)
                {
                    try
                    {
                        conn.Close();
                    }
                    catch
                    {
                    }

                    try
                    {
                        File.AppendAllText(file, Environment.NewLine + Environment.NewLine + DateTime.Now + "       " + ex.GetType() + Environment.NewLine + ex.Message.ToString() + ex.StackTrace.Substring(ex.StackTrace.LastIndexOf(' ')));
                    }
                    catch
                    {
                    }

                }
                finally
                {
                    try
                    {
                        conn.Close();
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Creates the key/value SettingTbl when absent. The table has no unique constraint on Key,
        /// so several rows may share a key: SaveParam counts before inserting, while InsertParam
        /// inserts without any check, and CreateIndex adds only a non-unique index on key.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CreateSettingTblTable()
        {
            var istable = checkTableIsExistAny1("SettingTbl");

            if (istable == false)
            {
                SQLiteConnection conn = new SQLiteConnection(connectionString);
                try
                {
                    // The column is declared as Key while the setting queries write key; SQLite
                    // matches column names case-insensitively, so both spellings name the same
                    // column.
                    using (SQLiteCommand ycmd = new SQLiteCommand("create table SettingTbl(id integer primary key autoincrement,Key Text,Value Text	);", conn))
                    {
                        conn.Open();
                        ycmd.ExecuteNonQuery();

                        conn.Close();

                    }
                }
                catch (Exception ex)
                {
                    try
                    {
                        conn.Close();
                    }
                    catch
                    {
                    }

                    try
                    {
                        File.AppendAllText(file, Environment.NewLine + Environment.NewLine + DateTime.Now + "       " + ex.GetType() + Environment.NewLine + ex.Message.ToString() + ex.StackTrace.Substring(ex.StackTrace.LastIndexOf(' ')));
                    }
                    catch
                    {
                    }

                }
                finally
                {
                    try
                    {
                        conn.Close();
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Creates WhatsappTempletTbl with Logic, Msg, IsActive and Priority as TEXT columns when
        /// absent, logging and swallowing any failure.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CreateWhatsappTempletTblTable()
        {

            var istable = checkTableIsExistAny1("WhatsappTempletTbl");

            if (istable == false)
            {
                SQLiteConnection conn = new SQLiteConnection(connectionString);
                try
                {
                    // Priority is TEXT and InsertWhatsappTemplet binds it as a string, so an ORDER
                    // BY Priority without a cast sorts "10" before "9".
                    using (SQLiteCommand ycmd = new SQLiteCommand("create table WhatsappTempletTbl(id integer primary key autoincrement,Logic TEXT,Msg TEXT,IsActive TEXT,Priority TEXT	);", conn))
                    {
                        conn.Open();
                        ycmd.ExecuteNonQuery();

                        conn.Close();

                    }
                }
                catch (Exception ex)
                {
                    try
                    {
                        conn.Close();
                    }
                    catch
                    {
                    }

                    try
                    {
                        File.AppendAllText(file, Environment.NewLine + Environment.NewLine + DateTime.Now + "       " + ex.GetType() + Environment.NewLine + ex.Message.ToString() + ex.StackTrace.Substring(ex.StackTrace.LastIndexOf(' ')));
                    }
                    catch
                    {
                    }

                }
                finally
                {
                    try
                    {
                        conn.Close();
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Creates LogicTbl when absent: LogicName, Name and Timeout plus FieldValue and
        /// FieldValue1 to FieldValue15, nineteen TEXT columns in all.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CreateLogicTblTable()
        {

            var istable = checkTableIsExistAny1("LogicTbl");

            if (istable == false)
            {
                SQLiteConnection conn = new SQLiteConnection(connectionString);
                try
                {
                    // InsertLogicTbl and UpdateLogicTbl name each of these columns explicitly, so
                    // a column added here also has to be added to both statements and their
                    // parameter lists to be written.
                    using (SQLiteCommand ycmd = new SQLiteCommand("create table LogicTbl(id integer primary key autoincrement,LogicName Text,Name Text,Timeout Text,FieldValue Text,FieldValue1 Text,FieldValue2 Text,FieldValue3 Text,FieldValue4 Text,FieldValue5 Text,FieldValue6 Text,FieldValue7 Text,FieldValue8 Text,FieldValue9 Text,FieldValue10 Text,FieldValue11 Text,FieldValue12 Text,FieldValue13 Text,FieldValue14 Text,FieldValue15 Text)", conn))

                    {
                        conn.Open();
                        ycmd.ExecuteNonQuery();

                        conn.Close();

                    }
                }
                catch (Exception ex)
                {
                    try
                    {
                        conn.Close();
                    }
                    catch
                    {
                    }

                    try
                    {
                        File.AppendAllText(file, Environment.NewLine + Environment.NewLine + DateTime.Now + "       " + ex.GetType() + Environment.NewLine + ex.Message.ToString() + ex.StackTrace.Substring(ex.StackTrace.LastIndexOf(' ')));
                    }
                    catch
                    {
                    }

                }
                finally
                {
                    try
                    {
                        conn.Close();
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Creates EmailTbl with sixteen TEXT columns when absent, logging and swallowing any
        /// failure; InsertEmailTbl and UpdateEmailTbl write all sixteen.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CreateEmailTblTable()
        {

            var istable = checkTableIsExistAny1("EmailTbl");

            if (istable == false)
            {
                SQLiteConnection conn = new SQLiteConnection(connectionString);
                try
                {
                    // Every field, including PortValue, Timeout and the IsSSL and IsHtml flags, is
                    // TEXT, so a port is stored as the text "25" and readers convert it
                    // themselves.
                    using (SQLiteCommand ycmd = new SQLiteCommand("create table EmailTbl(id integer primary key autoincrement,FromEmail TEXT,PasswordValue TEXT,AuthEmail TEXT,ToEmail TEXT,CC TEXT,BCC TEXT,DisplayName TEXT,HostValue TEXT,PortValue TEXT,Timeout TEXT,IsSSL TEXT,IsHtml TEXT,SendPdfText TEXT,IsActive TEXT,SubjectValue TEXT,BodyValue TEXT);", conn))
                    {
                        conn.Open();
                        ycmd.ExecuteNonQuery();

                        conn.Close();

                    }
                }
                catch (Exception ex)
                {
                    try
                    {
                        conn.Close();
                    }
                    catch
                    {
                    }

                    try
                    {
                        File.AppendAllText(file, Environment.NewLine + Environment.NewLine + DateTime.Now + "       " + ex.GetType() + Environment.NewLine + ex.Message.ToString() + ex.StackTrace.Substring(ex.StackTrace.LastIndexOf(' ')));
                    }
                    catch
                    {
                    }

                }
                finally
                {
                    try
                    {
                        conn.Close();
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Runs createSql when the table is missing; a failure is logged like the other Create
        /// methods do.
        /// </summary>
        private static void CreateTable(string table, string createSql)
        {
            // The table argument is matched exactly, with the case-sensitivity of
            // checkTableIsExistAny1, so it has to spell the same name as the one inside createSql
            // or the CREATE runs, fails on the existing table and is logged on every call.
            var istable = checkTableIsExistAny1(table);

            if (istable == false)
            {
                SQLiteConnection conn = new SQLiteConnection(connectionString);
                try
                {
                    // createSql is executed as given with no parameters; CreateTable is private
                    // and every caller passes a literal statement.
                    using (SQLiteCommand ycmd = new SQLiteCommand(createSql, conn))
                    {
                        conn.Open();
                        ycmd.ExecuteNonQuery();
                        conn.Close();
                    }
                }
                catch (Exception ex)
                {
                    try
                    {
                        conn.Close();
                    }
                    catch
                    {
                    }

                    try
                    {
                        File.AppendAllText(file, Environment.NewLine + Environment.NewLine + DateTime.Now + "       " + ex.GetType() + Environment.NewLine + ex.Message.ToString() + ex.StackTrace.Substring(ex.StackTrace.LastIndexOf(' ')));
                    }
                    catch
                    {
                    }
                }
                finally
                {
                    try
                    {
                        conn.Close();
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Delegates to CreateTable with ImageConvertSettingTable's sixteen TEXT columns, so the
        /// table is created only when absent and a failed CREATE is logged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CreateImageConvertSettingTable()
        {
            CreateTable("ImageConvertSettingTable", "create table ImageConvertSettingTable(id integer primary key autoincrement,Name TEXT,SuccessIndex TEXT,AppendLast TEXT,AppendFirst TEXT,Flag TEXT,SubStringStart TEXT,SubStringEnd TEXT,JoinOther TEXT,IsReverse TEXT,IsMob TEXT,IsEmail TEXT,SearchInBehind TEXT,SearchValueStart TEXT,SearchAddress TEXT,OnlyFor TEXT,SpaceIndex TEXT)");
        }

        /// <summary>
        /// Creates WhatsAppLiveSettings when absent and then, on every call, reads its content_type
        /// values and makes four per-type tables for each valid value. The per-type statements use
        /// IF NOT EXISTS, so calling this again adds nothing for types already handled and creates
        /// tables only for new types.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CreateWhatsAppLiveSettingsTable()
        {
            CreateTable("WhatsAppLiveSettings", "create table WhatsAppLiveSettings(id integer primary key autoincrement,BearToken TEXT,source TEXT,sender TEXT,accesstoken TEXT,content_type TEXT,message TEXT,timeout TEXT)");

            // Each sending profile's content_type names its template tables, so they are made for
            // every profile present; only letters, digits and underscores are taken as a name.
            DataTable profiles = Select("SELECT content_type FROM WhatsAppLiveSettings");
            // Select returns an empty DataTable rather than null when the query fails, so on
            // failure the loop simply runs zero times.
            for (int i = 0; profiles != null && i < profiles.Rows.Count; i++)
            {
                // The value is trimmed and lowercased before the check: " Image " becomes "image",
                // giving imageDynamicGrammar, imageData, bodyimageData and buttonimageData. A NULL
                // content_type becomes "" through DBNull.ToString and fails the pattern, which
                // needs at least one character, as does "image/jpeg".
                string type = profiles.Rows[i]["content_type"].ToString().Trim().ToLower();
                if (System.Text.RegularExpressions.Regex.IsMatch(type, "^[A-Za-z0-9_]+$"))
                {
                    // Two rows with the same content_type map to the same four names and share
                    // those tables. update returns 0 on any failure and the result is not checked,
                    // so a statement that fails leaves only that table missing. A table already
                    // present under one of these names is kept as it is, whatever its columns.
                    update("create table if not exists " + type + "DynamicGrammar(id integer primary key autoincrement)");
                    update("create table if not exists " + type + "Data(id integer primary key autoincrement,Name TEXT,TagName TEXT,DateFormat TEXT)");
                    update("create table if not exists body" + type + "Data(id integer primary key autoincrement,TagName TEXT,DateFormat TEXT)");
                    update("create table if not exists button" + type + "Data(id integer primary key autoincrement,ColumWorkingType TEXT,TagName TEXT,DateFormat TEXT)");
                }
            }
        }

        /// <summary>
        /// Delegates to CreateTable for FlowByWaSample with six TEXT columns besides the id.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CreateFlowByWaSampleTable()
        {
            CreateTable("FlowByWaSample", "create table FlowByWaSample(id integer primary key autoincrement,syskey TEXT,WhatsappMessage TEXT,RequestType TEXT,sender TEXT,apikey TEXT,timeout TEXT)");
        }

        /// <summary>
        /// Delegates to CreateTable for Grammer with three TEXT columns besides the id.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CreateGrammerTable()
        {
            CreateTable("Grammer", "create table Grammer(id integer primary key autoincrement,SystemKey TEXT,isactive TEXT,MobileNumber TEXT)");
        }

        /// <summary>
        /// Inserts one EmailTbl row from sixteen strings and returns the affected-row count: 1 on
        /// success, 0 on any failure. Every argument goes through ToString, so a null argument
        /// throws NullReferenceException inside the try and yields 0 with nothing logged. Values
        /// are bound as named parameters, so text containing quotes reaches the table unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int InsertEmailTbl(string FromEmail, string PasswordValue, string AuthEmail, string ToEmail, string CC, string BCC, string DisplayName, string HostValue, string PortValue, string Timeout, string IsSSL, string IsHtml, string SendPdfText, string IsActive, string SubjectValue, string BodyValue)
        {
            int result = 0;

            SQLiteConnection conn = new SQLiteConnection(connectionString);

            try
            {
                using (SQLiteCommand pcmd = new SQLiteCommand("insert into EmailTbl (FromEmail,PasswordValue,AuthEmail,ToEmail,CC,BCC,DisplayName,HostValue,PortValue,Timeout,IsSSL,IsHtml,SendPdfText,IsActive,SubjectValue,BodyValue) values(@FromEmail,@PasswordValue,@AuthEmail,@ToEmail,@CC,@BCC,@DisplayName,@HostValue,@PortValue,@Timeout,@IsSSL,@IsHtml,@SendPdfText,@IsActive,@SubjectValue,@BodyValue)", conn))

                {
                    conn.Open();

                    pcmd.Parameters.Add("@FromEmail", DbType.String).Value = FromEmail.ToString();
                    pcmd.Parameters.Add("@PasswordValue", DbType.String).Value = PasswordValue.ToString();
                    pcmd.Parameters.Add("@AuthEmail", DbType.String).Value = AuthEmail.ToString();
                    pcmd.Parameters.Add("@ToEmail", DbType.String).Value = ToEmail.ToString();
                    pcmd.Parameters.Add("@CC", DbType.String).Value = CC.ToString();
                    pcmd.Parameters.Add("@BCC", DbType.String).Value = BCC.ToString();
                    pcmd.Parameters.Add("@DisplayName", DbType.String).Value = DisplayName.ToString();
                    pcmd.Parameters.Add("@HostValue", DbType.String).Value = HostValue.ToString();
                    pcmd.Parameters.Add("@PortValue", DbType.String).Value = PortValue.ToString();
                    pcmd.Parameters.Add("@Timeout", DbType.String).Value = Timeout.ToString();
                    pcmd.Parameters.Add("@IsSSL", DbType.String).Value = IsSSL.ToString();
                    pcmd.Parameters.Add("@IsHtml", DbType.String).Value = IsHtml.ToString();
                    pcmd.Parameters.Add("@SendPdfText", DbType.String).Value = SendPdfText.ToString();
                    pcmd.Parameters.Add("@IsActive", DbType.String).Value = IsActive.ToString();
                    pcmd.Parameters.Add("@SubjectValue", DbType.String).Value = SubjectValue.ToString();
                    pcmd.Parameters.Add("@BodyValue", DbType.String).Value = BodyValue.ToString();
                    // ExecuteNonQuery reports 1 for the single inserted row; if it throws, result
                    // is still 0, which is what the catch returns.
                    result = pcmd.ExecuteNonQuery();

                    conn.Close();

                    return result;
                }
            }
            catch
            {
                // Both the normal and the failed-Close paths return result, so an error while
                // closing never turns into an exception for the caller.
                try
                {
                    conn.Close();
                }
                catch
                {
                    return result;
                }
                return result;
            }
        }

        /// <summary>
        /// Overwrites all sixteen fields of the EmailTbl row whose id matches and returns the
        /// number of rows changed: 1 for a match, 0 for an unknown id and 0 for any failure, so a 0
        /// does not tell the caller which of those happened.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int UpdateEmailTbl(string FromEmail, string PasswordValue, string AuthEmail, string ToEmail, string CC, string BCC, string DisplayName, string HostValue, string PortValue, string Timeout, string IsSSL, string IsHtml, string SendPdfText, string IsActive, string SubjectValue, string BodyValue, string id)
        {
            int result = 0;

            SQLiteConnection conn = new SQLiteConnection(connectionString);

            try
            {
                using (SQLiteCommand pcmd = new SQLiteCommand("Update EmailTbl set FromEmail=@FromEmail,PasswordValue=@PasswordValue,AuthEmail=@AuthEmail,ToEmail=@ToEmail,CC=@CC,BCC=@BCC,DisplayName=@DisplayName,HostValue=@HostValue,PortValue=@PortValue,Timeout=@Timeout,IsSSL=@IsSSL,IsHtml=@IsHtml,SendPdfText=@SendPdfText,IsActive=@IsActive,SubjectValue=@SubjectValue,BodyValue=@BodyValue WHERE id=@id", conn))

                {
                    conn.Open();

                    pcmd.Parameters.Add("@FromEmail", DbType.String).Value = FromEmail.ToString();
                    pcmd.Parameters.Add("@PasswordValue", DbType.String).Value = PasswordValue.ToString();
                    pcmd.Parameters.Add("@AuthEmail", DbType.String).Value = AuthEmail.ToString();
                    pcmd.Parameters.Add("@ToEmail", DbType.String).Value = ToEmail.ToString();
                    pcmd.Parameters.Add("@CC", DbType.String).Value = CC.ToString();
                    pcmd.Parameters.Add("@BCC", DbType.String).Value = BCC.ToString();
                    pcmd.Parameters.Add("@DisplayName", DbType.String).Value = DisplayName.ToString();
                    pcmd.Parameters.Add("@HostValue", DbType.String).Value = HostValue.ToString();
                    pcmd.Parameters.Add("@PortValue", DbType.String).Value = PortValue.ToString();
                    pcmd.Parameters.Add("@Timeout", DbType.String).Value = Timeout.ToString();
                    pcmd.Parameters.Add("@IsSSL", DbType.String).Value = IsSSL.ToString();
                    pcmd.Parameters.Add("@IsHtml", DbType.String).Value = IsHtml.ToString();
                    pcmd.Parameters.Add("@SendPdfText", DbType.String).Value = SendPdfText.ToString();
                    pcmd.Parameters.Add("@IsActive", DbType.String).Value = IsActive.ToString();
                    pcmd.Parameters.Add("@SubjectValue", DbType.String).Value = SubjectValue.ToString();
                    pcmd.Parameters.Add("@BodyValue", DbType.String).Value = BodyValue.ToString();
                    // id is bound as text; because the id column has integer affinity, SQLite
                    // converts a numeric string such as "5" before comparing, so it matches row 5,
                    // while a non-numeric id such as "x" matches nothing and the method returns 0.
                    pcmd.Parameters.Add("@id", DbType.String).Value = id.ToString();
                    result = pcmd.ExecuteNonQuery();

                    conn.Close();

                    return result;
                }
            }
            catch
            {
                try
                {
                    conn.Close();
                }
                catch
                {
                    return result;
                }
                return result;
            }
        }

        /// <summary>
        /// Inserts one LogicTbl row from nineteen strings and returns 1, or 0 when any argument is
        /// null or the statement fails, with no log entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int InsertLogicTbl(string LogicName, string Name, string Timeout, string FieldValue, string FieldValue1, string FieldValue2, string FieldValue3, string FieldValue4, string FieldValue5, string FieldValue6, string FieldValue7, string FieldValue8, string FieldValue9, string FieldValue10, string FieldValue11, string FieldValue12, string FieldValue13, string FieldValue14, string FieldValue15)
        {
            int result = 0;

            SQLiteConnection conn = new SQLiteConnection(connectionString);

            try
            {
                using (SQLiteCommand pcmd = new SQLiteCommand("insert into LogicTbl (LogicName,Name,Timeout,FieldValue,FieldValue1,FieldValue2,FieldValue3,FieldValue4,FieldValue5,FieldValue6,FieldValue7,FieldValue8,FieldValue9,FieldValue10,FieldValue11,FieldValue12,FieldValue13,FieldValue14,FieldValue15) values(@LogicName,@Name,@Timeout,@FieldValue,@FieldValue1,@FieldValue2,@FieldValue3,@FieldValue4,@FieldValue5,@FieldValue6,@FieldValue7,@FieldValue8,@FieldValue9,@FieldValue10,@FieldValue11,@FieldValue12,@FieldValue13,@FieldValue14,@FieldValue15)", conn))

                {
                    conn.Open();

                    // Parameters are matched by name, so adding @LogicName after @FieldValue4
                    // still binds it to the LogicName column; the order of Add calls has no effect
                    // on which column receives which value.
                    pcmd.Parameters.Add("@Name", DbType.String).Value = Name.ToString();
                    pcmd.Parameters.Add("@Timeout", DbType.String).Value = Timeout.ToString();
                    pcmd.Parameters.Add("@FieldValue", DbType.String).Value = FieldValue.ToString();
                    pcmd.Parameters.Add("@FieldValue1", DbType.String).Value = FieldValue1.ToString();
                    pcmd.Parameters.Add("@FieldValue2", DbType.String).Value = FieldValue2.ToString();
                    pcmd.Parameters.Add("@FieldValue3", DbType.String).Value = FieldValue3.ToString();
                    pcmd.Parameters.Add("@FieldValue4", DbType.String).Value = FieldValue4.ToString();
                    pcmd.Parameters.Add("@LogicName", DbType.String).Value = LogicName.ToString();
                    pcmd.Parameters.Add("@FieldValue5", DbType.String).Value = FieldValue5.ToString();
                    pcmd.Parameters.Add("@FieldValue6", DbType.String).Value = FieldValue6.ToString();
                    pcmd.Parameters.Add("@FieldValue7", DbType.String).Value = FieldValue7.ToString();
                    pcmd.Parameters.Add("@FieldValue8", DbType.String).Value = FieldValue8.ToString();
                    pcmd.Parameters.Add("@FieldValue9", DbType.String).Value = FieldValue9.ToString();
                    pcmd.Parameters.Add("@FieldValue10", DbType.String).Value = FieldValue10.ToString();
                    pcmd.Parameters.Add("@FieldValue11", DbType.String).Value = FieldValue11.ToString();
                    pcmd.Parameters.Add("@FieldValue12", DbType.String).Value = FieldValue12.ToString();
                    pcmd.Parameters.Add("@FieldValue13", DbType.String).Value = FieldValue13.ToString();
                    pcmd.Parameters.Add("@FieldValue14", DbType.String).Value = FieldValue14.ToString();
                    pcmd.Parameters.Add("@FieldValue15", DbType.String).Value = FieldValue15.ToString();

                    result = pcmd.ExecuteNonQuery();

                    conn.Close();

                    return result;
                }
            }
            catch
            {
                try
                {
                    conn.Close();
                }
                catch
                {
                    return result;
                }
                return result;
            }
        }

        /// <summary>
        /// Appends a BusinessId/TemplateName pair and returns 1, or 0 on failure. TemplateName is
        /// stored exactly as given, whereas InsertWhatsAppLiveTbl lowercases and trims its
        /// TemplateName, so a case-sensitive comparison between the two tables sees "Welcome" and
        /// "welcome" as different values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int InsertWhatsAppLiveTemplateNameTbl(string BusinessId, string TemplateName)
        {
            int result = 0;

            SQLiteConnection conn = new SQLiteConnection(connectionString);

            try
            {
                using (SQLiteCommand pcmd = new SQLiteCommand("insert into WhatsAppLiveTemplateNameTbl (BusinessId,TemplateName) values(@BusinessId,@TemplateName)", conn))

                {
                    conn.Open();

                    pcmd.Parameters.Add("@BusinessId", DbType.String).Value = BusinessId.ToString();
                    pcmd.Parameters.Add("@TemplateName", DbType.String).Value = TemplateName.ToString();

                    result = pcmd.ExecuteNonQuery();

                    conn.Close();

                    return result;
                }
            }
            catch
            {
                try
                {
                    conn.Close();
                }
                catch
                {
                    return result;
                }
                return result;
            }
        }

        /// <summary>
        /// Rewrites all nineteen value columns of the LogicTbl row with the given id and returns
        /// the number of rows changed, which is 0 both for an unknown id and for any failure.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int UpdateLogicTbl(string LogicName, string Name, string Timeout, string FieldValue, string FieldValue1, string FieldValue2, string FieldValue3, string FieldValue4, string FieldValue5, string FieldValue6, string FieldValue7, string FieldValue8, string FieldValue9, string FieldValue10, string FieldValue11, string FieldValue12, string FieldValue13, string FieldValue14, string FieldValue15, string id)
        {
            int result = 0;

            SQLiteConnection conn = new SQLiteConnection(connectionString);

            try
            {
                using (SQLiteCommand pcmd = new SQLiteCommand("Update LogicTbl set Name=@Name,Timeout=@Timeout,LogicName=@LogicName,FieldValue=@FieldValue,FieldValue1=@FieldValue1,FieldValue2=@FieldValue2,FieldValue3=@FieldValue3,FieldValue4=@FieldValue4,FieldValue5=@FieldValue5,FieldValue6=@FieldValue6,FieldValue7=@FieldValue7,FieldValue8=@FieldValue8,FieldValue9=@FieldValue9,FieldValue10=@FieldValue10,FieldValue11=@FieldValue11,FieldValue12=@FieldValue12,FieldValue13=@FieldValue13,FieldValue14=@FieldValue14,FieldValue15=@FieldValue15 where id=@id", conn))
                {
                    conn.Open();

                    pcmd.Parameters.Add("@Name", DbType.String).Value = Name.ToString();
                    pcmd.Parameters.Add("@Timeout", DbType.String).Value = Timeout.ToString();
                    pcmd.Parameters.Add("@LogicName", DbType.String).Value = LogicName.ToString();
                    pcmd.Parameters.Add("@FieldValue", DbType.String).Value = FieldValue.ToString();
                    pcmd.Parameters.Add("@FieldValue1", DbType.String).Value = FieldValue1.ToString();
                    pcmd.Parameters.Add("@FieldValue2", DbType.String).Value = FieldValue2.ToString();
                    pcmd.Parameters.Add("@FieldValue3", DbType.String).Value = FieldValue3.ToString();
                    pcmd.Parameters.Add("@FieldValue4", DbType.String).Value = FieldValue4.ToString();
                    pcmd.Parameters.Add("@FieldValue5", DbType.String).Value = FieldValue5.ToString();
                    pcmd.Parameters.Add("@FieldValue6", DbType.String).Value = FieldValue6.ToString();
                    pcmd.Parameters.Add("@FieldValue7", DbType.String).Value = FieldValue7.ToString();
                    pcmd.Parameters.Add("@FieldValue8", DbType.String).Value = FieldValue8.ToString();
                    pcmd.Parameters.Add("@FieldValue9", DbType.String).Value = FieldValue9.ToString();
                    pcmd.Parameters.Add("@FieldValue10", DbType.String).Value = FieldValue10.ToString();
                    pcmd.Parameters.Add("@FieldValue11", DbType.String).Value = FieldValue11.ToString();
                    pcmd.Parameters.Add("@FieldValue12", DbType.String).Value = FieldValue12.ToString();
                    pcmd.Parameters.Add("@FieldValue13", DbType.String).Value = FieldValue13.ToString();
                    pcmd.Parameters.Add("@FieldValue14", DbType.String).Value = FieldValue14.ToString();
                    pcmd.Parameters.Add("@FieldValue15", DbType.String).Value = FieldValue15.ToString();
                    // id is the twentieth argument, after FieldValue15; a caller passing arguments
                    // positionally has to keep that order.
                    pcmd.Parameters.Add("@id", DbType.String).Value = id.ToString();

                    result = pcmd.ExecuteNonQuery();

                    conn.Close();

                    return result;
                }
            }
            catch
            {
                try
                {
                    conn.Close();
                }
                catch
                {
                    return result;
                }
                return result;
            }
        }

        /// <summary>
        /// Inserts one RegexTbl row and returns 1, or 0 on failure or a null argument. Name,
        /// IsEmail and JoinOther are lowercased and trimmed before storage, while Value, IsMob, the
        /// substring bounds and the append texts keep their exact text, surrounding spaces
        /// included.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int InsertRegexTbl(string IsActive, string Name, string Value, string IsMob, string JoinOther, string SubStringStart, string SubStringEnd, string AppendFirst, string AppendLast, string IsEmail)
        {
            int result = 0;

            SQLiteConnection conn = new SQLiteConnection(connectionString);

            try
            {
                // The column list in the SQL puts IsEmail right after IsMob while the method takes
                // it last; binding is by parameter name, so the two orders do not have to agree.
                using (SQLiteCommand pcmd = new SQLiteCommand("insert into RegexTbl (IsActive,Name,Value,IsMob,IsEmail,JoinOther,SubStringStart,SubStringEnd,AppendFirst,AppendLast) values(@IsActive,@Name,@Value,@IsMob,@IsEmail,@JoinOther,@SubStringStart,@SubStringEnd,@AppendFirst,@AppendLast)", conn))

                {
                    conn.Open();

                    pcmd.Parameters.Add("@IsActive", DbType.String).Value = IsActive.ToString();
                    // " Mobile " is stored as "mobile". ToLower follows the current culture, so
                    // the lowercased form of a letter can differ between machines with different
                    // culture settings.
                    pcmd.Parameters.Add("@Name", DbType.String).Value = Name.ToString().ToLower().Trim();
                    pcmd.Parameters.Add("@Value", DbType.String).Value = Value.ToString();
                    pcmd.Parameters.Add("@IsEmail", DbType.String).Value = IsEmail.ToString().ToLower().Trim();
                    pcmd.Parameters.Add("@IsMob", DbType.String).Value = IsMob.ToString();
                    pcmd.Parameters.Add("@JoinOther", DbType.String).Value = JoinOther.ToString().ToLower().Trim();
                    pcmd.Parameters.Add("@SubStringStart", DbType.String).Value = SubStringStart.ToString();
                    pcmd.Parameters.Add("@SubStringEnd", DbType.String).Value = SubStringEnd.ToString();
                    pcmd.Parameters.Add("@AppendFirst", DbType.String).Value = AppendFirst.ToString();
                    pcmd.Parameters.Add("@AppendLast", DbType.String).Value = AppendLast.ToString();

                    result = pcmd.ExecuteNonQuery();

                    conn.Close();

                    return result;
                }
            }
            catch
            {
                try
                {
                    conn.Close();
                }
                catch
                {
                    return result;
                }
                return result;
            }
        }

        /// <summary>
        /// Rewrites the flag, value and substring fields of the RegexTbl row with the given id and
        /// returns the number of rows changed, 0 for an unknown id or any failure. IsEmail and
        /// JoinOther are lowercased and trimmed as in InsertRegexTbl; IsActive, Value and IsMob are
        /// stored as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int UpdateRegexTbl(string IsActive, string Name, string Value, string IsMob, string JoinOther, string SubStringStart, string SubStringEnd, string AppendFirst, string AppendLast, string id, string IsEmail)
        {
            int result = 0;

            SQLiteConnection conn = new SQLiteConnection(connectionString);

            try
            {
                using (SQLiteCommand pcmd = new SQLiteCommand("Update RegexTbl set IsActive=@IsActive,Value=@Value,IsMob=@IsMob,IsEmail=@IsEmail,JoinOther=@JoinOther,SubStringStart=@SubStringStart,SubStringEnd=@SubStringEnd,AppendFirst=@AppendFirst,AppendLast=@AppendLast where id=@id", conn))
                {
                    conn.Open();

                    pcmd.Parameters.Add("@IsActive", DbType.String).Value = IsActive.ToString();
                    pcmd.Parameters.Add("@Value", DbType.String).Value = Value.ToString();
                    pcmd.Parameters.Add("@IsMob", DbType.String).Value = IsMob.ToString();
                    pcmd.Parameters.Add("@IsEmail", DbType.String).Value = IsEmail.ToString().ToLower().Trim();
                    pcmd.Parameters.Add("@JoinOther", DbType.String).Value = JoinOther.ToString().ToLower().Trim();
                    pcmd.Parameters.Add("@SubStringStart", DbType.String).Value = SubStringStart.ToString();
                    pcmd.Parameters.Add("@SubStringEnd", DbType.String).Value = SubStringEnd.ToString();
                    pcmd.Parameters.Add("@AppendFirst", DbType.String).Value = AppendFirst.ToString();
                    pcmd.Parameters.Add("@AppendLast", DbType.String).Value = AppendLast.ToString();
                    // In this signature id comes before IsEmail, so positional callers pass id
                    // tenth and IsEmail eleventh.
                    pcmd.Parameters.Add("@id", DbType.String).Value = id.ToString();
                    result = pcmd.ExecuteNonQuery();

                    conn.Close();

                    return result;
                }
            }
            catch
            {
                try
                {
                    conn.Close();
                }
                catch
                {
                    return result;
                }
                return result;
            }
        }

        /// <summary>
        /// Inserts one SplitGrammerTbl row and returns 1, or 0 on failure or a null argument.
        /// IsMob, IsEmail, IsBeforeDirection and StartMethod are lowercased and trimmed; EndMethod,
        /// the values, Split and the append and substring fields are stored exactly as passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int InsertSplitGrammerTbl(string IsActive, string IsMob, string Name, string IndexValue, string IsBeforeDirection, string StartMethod, string StartValue, string EndMethod, string EndValue, string Split, string SubStringStart, string SubStringEnd, string AppendFirst, string AppendLast, string JoinOther, string IsEmail)
        {
            int result = 0;

            SQLiteConnection conn = new SQLiteConnection(connectionString);

            try
            {
                using (SQLiteCommand pcmd = new SQLiteCommand("insert into SplitGrammerTbl (IsActive,IsMob,IsEmail,Name,IndexValue,IsBeforeDirection,StartMethod,StartValue,EndMethod,EndValue,Split,SubStringStart,SubStringEnd,AppendFirst,AppendLast,JoinOther) values(@IsActive,@IsMob,@IsEmail,@Name,@IndexValue,@IsBeforeDirection,@StartMethod,@StartValue,@EndMethod,@EndValue,@Split,@SubStringStart,@SubStringEnd,@AppendFirst,@AppendLast,@JoinOther)", conn))

                {
                    conn.Open();

                    pcmd.Parameters.Add("@IsActive", DbType.String).Value = IsActive.ToString();
                    // For example an IsMob of " True " is stored as "true", so readers comparing
                    // this flag need only match lowercase text.
                    pcmd.Parameters.Add("@IsMob", DbType.String).Value = IsMob.ToString().ToLower().Trim();
                    pcmd.Parameters.Add("@IsEmail", DbType.String).Value = IsEmail.ToString().ToLower().Trim();
                    pcmd.Parameters.Add("@Name", DbType.String).Value = Name.ToString();
                    pcmd.Parameters.Add("@IndexValue", DbType.Int32).Value = IndexValue.ToString();
                    pcmd.Parameters.Add("@IsBeforeDirection", DbType.String).Value = IsBeforeDirection.ToString().ToLower().Trim();
                    pcmd.Parameters.Add("@StartMethod", DbType.String).Value = StartMethod.ToString().ToLower().Trim();
                    pcmd.Parameters.Add("@StartValue", DbType.String).Value = StartValue.ToString();
                    pcmd.Parameters.Add("@EndMethod", DbType.String).Value = EndMethod.ToString();
                    pcmd.Parameters.Add("@EndValue", DbType.String).Value = EndValue.ToString();
                    pcmd.Parameters.Add("@Split", DbType.String).Value = Split.ToString();
                    pcmd.Parameters.Add("@SubStringStart", DbType.String).Value = SubStringStart.ToString();
                    pcmd.Parameters.Add("@SubStringEnd", DbType.String).Value = SubStringEnd.ToString();
                    pcmd.Parameters.Add("@AppendFirst", DbType.String).Value = AppendFirst.ToString();
                    pcmd.Parameters.Add("@AppendLast", DbType.String).Value = AppendLast.ToString();
                    pcmd.Parameters.Add("@JoinOther", DbType.String).Value = JoinOther.ToString();
                    result = pcmd.ExecuteNonQuery();

                    conn.Close();

                    return result;
                }
            }
            catch
            {
                try
                {
                    conn.Close();
                }
                catch
                {
                    return result;
                }
                return result;
            }
        }

        /// <summary>
        /// Rewrites every field of the SplitGrammerTbl row with the given id, with the same
        /// lowercasing and trimming as InsertSplitGrammerTbl, and returns the number of rows
        /// changed, 0 for an unknown id or any failure.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int UpdateSplitGrammerTbl(string IsActive, string IsMob, string Name, string IndexValue, string IsBeforeDirection, string StartMethod, string StartValue, string EndMethod, string EndValue, string Split, string SubStringStart, string SubStringEnd, string AppendFirst, string AppendLast, string JoinOther, string id, string IsEmail)
        {
            int result = 0;

            SQLiteConnection conn = new SQLiteConnection(connectionString);

            try
            {
                using (SQLiteCommand pcmd = new SQLiteCommand("Update SplitGrammerTbl set IsActive=@IsActive,IsMob=@IsMob,IsEmail=@IsEmail,IndexValue=@IndexValue,IsBeforeDirection=@IsBeforeDirection,StartMethod=@StartMethod,StartValue=@StartValue,EndMethod=@EndMethod,EndValue=@EndValue,Split=@Split,SubStringStart=@SubStringStart,SubStringEnd=@SubStringEnd,AppendFirst=@AppendFirst,AppendLast=@AppendLast,JoinOther=@JoinOther where id=@id", conn))
                {
                    conn.Open();

                    // The Add calls follow a different order from the SET list; as everywhere here
                    // the parameters bind by name, so the order is free.
                    pcmd.Parameters.Add("@IsEmail", DbType.String).Value = IsEmail.ToString().ToLower().Trim();
                    pcmd.Parameters.Add("@IsActive", DbType.String).Value = IsActive.ToString();
                    pcmd.Parameters.Add("@IsMob", DbType.String).Value = IsMob.ToString().ToLower().Trim();
                    pcmd.Parameters.Add("@IndexValue", DbType.Int32).Value = IndexValue.ToString();
                    pcmd.Parameters.Add("@IsBeforeDirection", DbType.String).Value = IsBeforeDirection.ToString().ToLower().Trim();
                    pcmd.Parameters.Add("@StartMethod", DbType.String).Value = StartMethod.ToString().ToLower().Trim();
                    pcmd.Parameters.Add("@StartValue", DbType.String).Value = StartValue.ToString();
                    pcmd.Parameters.Add("@EndMethod", DbType.String).Value = EndMethod.ToString();
                    pcmd.Parameters.Add("@EndValue", DbType.String).Value = EndValue.ToString();
                    pcmd.Parameters.Add("@Split", DbType.String).Value = Split.ToString();
                    pcmd.Parameters.Add("@SubStringStart", DbType.String).Value = SubStringStart.ToString();
                    pcmd.Parameters.Add("@SubStringEnd", DbType.String).Value = SubStringEnd.ToString();
                    pcmd.Parameters.Add("@AppendFirst", DbType.String).Value = AppendFirst.ToString();
                    pcmd.Parameters.Add("@AppendLast", DbType.String).Value = AppendLast.ToString();
                    pcmd.Parameters.Add("@JoinOther", DbType.String).Value = JoinOther.ToString();
                    pcmd.Parameters.Add("@id", DbType.String).Value = id.ToString();

                    result = pcmd.ExecuteNonQuery();

                    conn.Close();

                    return result;
                }
            }
            catch
            {
                try
                {
                    conn.Close();
                }
                catch
                {
                    return result;
                }
                return result;
            }
        }

        /// <summary>
        /// Inserts one WhatsAppLiveTbl row and returns 1, or 0 on failure or a null argument.
        /// PhoneId and Token are trimmed; TemplateName, ComponentName and ComponentNameType are
        /// lowercased and trimmed; TemplateTag is first normalized to an integer string; the other
        /// fields are stored as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int InsertWhatsAppLiveTbl(string IsActive, string PhoneId, string BusinessId, string Version, string Token, string TemplateName, string ComponentName, string ComponentNameType, string TemplateTag, string OurTag, string Priority, string TempCode, string ExtraField, string ExtraField1, string ExtraField2, string ExtraField3, string ExtraField4, string ExtraField5, string TimeOut, string DateFormat)
        {
            try
            {
                // "07" becomes "7" and " 12 " becomes "12", since integer parsing allows
                // surrounding whitespace; a null TemplateTag becomes "0" because Convert.ToInt32
                // maps a null string to 0.
                TemplateTag = Convert.ToInt32(TemplateTag).ToString();
            }
            catch
            {
                // Text such as "abc" or "3.5", or a number outside the Int32 range, throws in the
                // conversion and is stored as "0" instead of failing the insert.
                TemplateTag = "0";
            }

            int result = 0;

            SQLiteConnection conn = new SQLiteConnection(connectionString);

            try
            {
                using (SQLiteCommand pcmd = new SQLiteCommand("insert into WhatsAppLiveTbl (IsActive,PhoneId,BusinessId,Version,Token,TemplateName,ComponentName,ComponentNameType,TemplateTag,OurTag,Priority,TempCode,ExtraField,ExtraField1,ExtraField2,ExtraField3,ExtraField4,ExtraField5,TimeOut,DateFormat) values(@IsActive,@PhoneId,@BusinessId,@Version,@Token,@TemplateName,@ComponentName,@ComponentNameType,@TemplateTag,@OurTag,@Priority,@TempCode,@ExtraField,@ExtraField1,@ExtraField2,@ExtraField3,@ExtraField4,@ExtraField5,@TimeOut,@DateFormat)", conn))

                {
                    conn.Open();

                    pcmd.Parameters.Add("@IsActive", DbType.String).Value = IsActive.ToString();
                    // Trimming means " 123 " and "123" are stored as the same PhoneId.
                    pcmd.Parameters.Add("@PhoneId", DbType.String).Value = PhoneId.ToString().Trim();
                    pcmd.Parameters.Add("@BusinessId", DbType.String).Value = BusinessId.ToString();
                    pcmd.Parameters.Add("@Version", DbType.String).Value = Version.ToString();
                    pcmd.Parameters.Add("@DateFormat", DbType.String).Value = DateFormat.ToString();
                    pcmd.Parameters.Add("@Token", DbType.String).Value = Token.ToString().Trim();
                    // " Welcome_Msg " is stored as "welcome_msg".
                    pcmd.Parameters.Add("@TemplateName", DbType.String).Value = TemplateName.ToString().ToLower().Trim();
                    pcmd.Parameters.Add("@ComponentName", DbType.String).Value = ComponentName.ToString().ToLower().Trim();
                    pcmd.Parameters.Add("@ComponentNameType", DbType.String).Value = ComponentNameType.ToString().ToLower().Trim();
                    pcmd.Parameters.Add("@TemplateTag", DbType.String).Value = TemplateTag.ToString();
                    pcmd.Parameters.Add("@OurTag", DbType.String).Value = OurTag.ToString();
                    pcmd.Parameters.Add("@Priority", DbType.Int32).Value = Priority.ToString();
                    pcmd.Parameters.Add("@TempCode", DbType.String).Value = TempCode.ToString();
                    pcmd.Parameters.Add("@ExtraField", DbType.String).Value = ExtraField.ToString();
                    pcmd.Parameters.Add("@ExtraField1", DbType.String).Value = ExtraField1.ToString();
                    pcmd.Parameters.Add("@ExtraField2", DbType.String).Value = ExtraField2.ToString();
                    pcmd.Parameters.Add("@ExtraField3", DbType.String).Value = ExtraField3.ToString();
                    pcmd.Parameters.Add("@ExtraField4", DbType.String).Value = ExtraField4.ToString();
                    pcmd.Parameters.Add("@ExtraField5", DbType.String).Value = ExtraField5.ToString();
                    pcmd.Parameters.Add("@TimeOut", DbType.String).Value = TimeOut.ToString();

                    result = pcmd.ExecuteNonQuery();

                    conn.Close();

                    return result;
                }
            }
            catch
            {
                try
                {
                    conn.Close();
                }
                catch
                {
                    return result;
                }
                return result;
            }
        }

        /// <summary>
        /// Rewrites every field of the WhatsAppLiveTbl row with the given id, with the same
        /// TemplateTag normalization, trimming and lowercasing as InsertWhatsAppLiveTbl, and
        /// returns the number of rows changed, 0 for an unknown id or any failure.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int UpdateWhatsAppLiveTbl(string IsActive, string PhoneId, string BusinessId, string Version, string Token, string TemplateName, string ComponentName, string ComponentNameType, string TemplateTag, string OurTag, string Priority, string TempCode, string id, string ExtraField, string ExtraField1, string ExtraField2, string ExtraField3, string ExtraField4, string ExtraField5, string TimeOut, string DateFormat)
        {
            try
            {
                // Same conversion as in the insert: a non-integer or out-of-range tag is replaced
                // by "0" before the update runs, so the update itself is never stopped by it.
                TemplateTag = Convert.ToInt32(TemplateTag).ToString();
            }
            catch
            {
                TemplateTag = "0";
            }

            int result = 0;

            SQLiteConnection conn = new SQLiteConnection(connectionString);

            try
            {
                using (SQLiteCommand pcmd = new SQLiteCommand("Update WhatsAppLiveTbl set IsActive=@IsActive,PhoneId=@PhoneId,BusinessId=@BusinessId,Version=@Version,Token=@Token,TemplateName=@TemplateName,ComponentName=@ComponentName,ComponentNameType=@ComponentNameType,TemplateTag=@TemplateTag,DateFormat=@DateFormat,OurTag=@OurTag,Priority=@Priority,TempCode=@TempCode,ExtraField=@ExtraField,ExtraField1=@ExtraField1,ExtraField2=@ExtraField2,ExtraField3=@ExtraField3,ExtraField4=@ExtraField4,ExtraField5=@ExtraField5,TimeOut=@TimeOut where id=@id", conn))
                {
                    conn.Open();

                    pcmd.Parameters.Add("@IsActive", DbType.String).Value = IsActive.ToString();
                    pcmd.Parameters.Add("@PhoneId", DbType.String).Value = PhoneId.ToString().Trim();
                    pcmd.Parameters.Add("@BusinessId", DbType.String).Value = BusinessId.ToString();
                    pcmd.Parameters.Add("@Version", DbType.String).Value = Version.ToString();
                    pcmd.Parameters.Add("@Token", DbType.String).Value = Token.ToString().Trim();
                    pcmd.Parameters.Add("@TemplateName", DbType.String).Value = TemplateName.ToString().ToLower().Trim();
                    pcmd.Parameters.Add("@ComponentName", DbType.String).Value = ComponentName.ToString().ToLower().Trim();
                    pcmd.Parameters.Add("@ComponentNameType", DbType.String).Value = ComponentNameType.ToString().ToLower().Trim();
                    pcmd.Parameters.Add("@TemplateTag", DbType.String).Value = TemplateTag.ToString();
                    pcmd.Parameters.Add("@DateFormat", DbType.String).Value = DateFormat.ToString();
                    pcmd.Parameters.Add("@OurTag", DbType.String).Value = OurTag.ToString();
                    pcmd.Parameters.Add("@Priority", DbType.Int32).Value = Priority.ToString();
                    pcmd.Parameters.Add("@TempCode", DbType.String).Value = TempCode.ToString();
                    pcmd.Parameters.Add("@ExtraField", DbType.String).Value = ExtraField.ToString();
                    pcmd.Parameters.Add("@ExtraField1", DbType.String).Value = ExtraField1.ToString();
                    pcmd.Parameters.Add("@ExtraField2", DbType.String).Value = ExtraField2.ToString();
                    pcmd.Parameters.Add("@ExtraField3", DbType.String).Value = ExtraField3.ToString();
                    pcmd.Parameters.Add("@ExtraField4", DbType.String).Value = ExtraField4.ToString();
                    pcmd.Parameters.Add("@ExtraField5", DbType.String).Value = ExtraField5.ToString();
                    pcmd.Parameters.Add("@TimeOut", DbType.String).Value = TimeOut.ToString();
                    // id is the thirteenth argument, between TempCode and ExtraField, so
                    // positional callers have to keep that place.
                    pcmd.Parameters.Add("@id", DbType.String).Value = id.ToString();

                    result = pcmd.ExecuteNonQuery();

                    conn.Close();

                    return result;
                }
            }
            catch
            {
                try
                {
                    conn.Close();
                }
                catch
                {
                    return result;
                }
                return result;
            }
        }

        /// <summary>
        /// Sets PhoneId, BusinessId, Version and Token on WhatsAppLiveTbl and returns the number of
        /// rows changed, or 0 on failure or a null argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int UpdateWhatsAppLiveTblToken(string PhoneId, string BusinessId, string Version, string Token)
        {
            int result = 0;

            SQLiteConnection conn = new SQLiteConnection(connectionString);

            try
            {
                // The statement has no WHERE clause, so every row of WhatsAppLiveTbl receives
                // these four values; with three rows in the table the method returns 3.
                using (SQLiteCommand pcmd = new SQLiteCommand("Update WhatsAppLiveTbl set PhoneId=@PhoneId,BusinessId=@BusinessId,Version=@Version,Token=@Token", conn))
                {
                    conn.Open();

                    pcmd.Parameters.Add("@PhoneId", DbType.String).Value = PhoneId.ToString().Trim();
                    pcmd.Parameters.Add("@BusinessId", DbType.String).Value = BusinessId.ToString();
                    pcmd.Parameters.Add("@Version", DbType.String).Value = Version.ToString();
                    pcmd.Parameters.Add("@Token", DbType.String).Value = Token.ToString().Trim();

                    result = pcmd.ExecuteNonQuery();

                    conn.Close();

                    return result;
                }
            }
            catch
            {
                try
                {
                    conn.Close();
                }
                catch
                {
                    return result;
                }
                return result;
            }
        }

        /// <summary>
        /// Executes s1 as a single statement and returns nothing, so the caller learns neither the
        /// row count nor whether it failed. Every exception, including a null s1, is swallowed
        /// without logging, which is what lets CreateIndex and InsertParam issue statements that
        /// may fail.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Select1(string s1)
        {
            SQLiteConnection conn = new SQLiteConnection(connectionString);
            try
            {
                using (SQLiteCommand ycmd = new SQLiteCommand(s1.ToString(), conn))
                {
                    conn.Open();
                    int m = ycmd.ExecuteNonQuery();

                    conn.Close();

                }
            }
            catch
            {
                try
                {
                    conn.Close();
                }
                catch
                {
                }

            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Select1(string s1, string s2, string s3)
        {
            SQLiteConnection conn = new SQLiteConnection(connectionString);
            try
            {
                using (SQLiteCommand ycmd = new SQLiteCommand(s1.ToString(), conn))
                {
                    conn.Open();
                    // The connection is opened before the parameters are added; both happen before
                    // ExecuteNonQuery, which is when the values are used.
                    ycmd.Parameters.Add("@Key", DbType.String).Value = s2.ToString();

                    ycmd.Parameters.Add("@Value", DbType.String).Value = s3.ToString();

                    int m = ycmd.ExecuteNonQuery();

                    conn.Close();

                }
            }
            catch
            {
                try
                {
                    conn.Close();
                }
                catch
                {
                }

            }

        }

        /// <summary>
        /// Inserts one WhatsappTempletTbl row with all four values as text and returns 1, or 0 on
        /// failure or a null argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int InsertWhatsappTemplet(string Logic, string Msg, string IsActive, string Priority)
        {
            int result = 0;

            SQLiteConnection conn = new SQLiteConnection(connectionString);

            try
            {
                using (SQLiteCommand pcmd = new SQLiteCommand("insert into WhatsappTempletTbl (Logic,Msg,IsActive,Priority) values(@Logic,@Msg,@IsActive,@Priority)", conn))

                {
                    conn.Open();

                    pcmd.Parameters.Add("@Logic", DbType.String).Value = Logic.ToString();
                    pcmd.Parameters.Add("@Msg", DbType.String).Value = Msg.ToString();
                    pcmd.Parameters.Add("@IsActive", DbType.String).Value = IsActive.ToString();
                    pcmd.Parameters.Add("@Priority", DbType.String).Value = Priority.ToString();

                    result = pcmd.ExecuteNonQuery();

                    conn.Close();

                    return result;
                }
            }
            catch
            {
                try
                {
                    conn.Close();
                }
                catch
                {
                    return result;
                }
                return result;
            }
        }

        /// <summary>
        /// Rewrites the four fields of the WhatsappTempletTbl row with the given id and returns the
        /// number of rows changed, 0 for an unknown id or any failure.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int UpdateWhatsappTemplet(string Logic, string Msg, string IsActive, string Priority, string id)
        {
            int result = 0;

            SQLiteConnection conn = new SQLiteConnection(connectionString);

            try
            {
                using (SQLiteCommand pcmd = new SQLiteCommand("Update WhatsappTempletTbl set Logic=@Logic,Msg=@Msg,IsActive=@IsActive,Priority=@Priority where id=@id", conn))
                {
                    conn.Open();

                    pcmd.Parameters.Add("@Logic", DbType.String).Value = Logic.ToString();
                    pcmd.Parameters.Add("@Msg", DbType.String).Value = Msg.ToString();
                    pcmd.Parameters.Add("@IsActive", DbType.String).Value = IsActive.ToString();
                    pcmd.Parameters.Add("@Priority", DbType.String).Value = Priority.ToString();
                    pcmd.Parameters.Add("@id", DbType.String).Value = id.ToString();

                    result = pcmd.ExecuteNonQuery();

                    conn.Close();

                    return result;
                }
            }
            catch
            {
                try
                {
                    conn.Close();
                }
                catch
                {
                    return result;
                }
                return result;
            }
        }

        /// <summary>
        /// Issues five CREATE INDEX statements, each through Select1, which swallows its own
        /// errors. None uses IF NOT EXISTS, so from the second call on each statement fails on the
        /// existing index and is dropped; a statement on a table that does not exist fails the same
        /// way, and one failure does not stop the others.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CreateIndex()
        {

            try
            {
                // Select1 catches everything itself, so these try blocks never see an exception
                // from the statement.
                Select1("CREATE INDEX index_pt ON WhatsappData (PhoneNumber)");
            }
            catch
            {
            }

            try
            {
                Select1("CREATE INDEX index_pt1 ON WhatsappDataBackup (PhoneNumber)");
            }
            catch
            {
            }

            try
            {
                // A UNIQUE index cannot be built while two rows share an id; once built, SQLite
                // rejects any insert that repeats an id in WhatsappLoginDetails.
                Select1("CREATE UNIQUE INDEX index_pt2 ON WhatsappLoginDetails (id)");
            }
            catch
            {
            }

            try
            {
                // This index speeds the key=@Key lookups in SaveParam; it is not unique, so
                // duplicate key rows remain possible.
                Select1("CREATE INDEX idx_params_key ON SettingTbl (key)");
            }
            catch
            {
            }

            try
            {
                Select1("CREATE INDEX index_wab6 ON WhatsAppBrowserDetail (Active_Flag)");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs query s and returns its rows in a DataTable that is never null. On failure the
        /// error is logged and the table holds whatever Fill loaded before the error, usually
        /// nothing, so an empty result can mean either no matching rows or a failed query.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable Select(string s)
        {
            SQLiteConnection conn = new SQLiteConnection(connectionString);
            // The table is created before the try so every path, including the catch, returns the
            // same object.
            DataTable bb = new DataTable();
            try
            {
                using (SQLiteDataAdapter da2 = new SQLiteDataAdapter(s.ToString(), conn))
                {
                    conn.Open();
                    // The connection is opened before Fill, and a DataAdapter leaves an already
                    // open connection open, which is why the explicit Close follows.
                    da2.Fill(bb);
                    conn.Close();
                }
            }
            catch (Exception ex)
            {
                try
                {
                    conn.Close();
                }
                catch
                {
                }

                try
                {
                    File.AppendAllText(file, Environment.NewLine + Environment.NewLine + DateTime.Now + "       " + ex.GetType() + Environment.NewLine + ex.Message.ToString() + ex.StackTrace.Substring(ex.StackTrace.LastIndexOf(' ')));
                }
                catch
                {
                }
            }
            finally
            {
                try
                {
                    conn.Close();
                }
                catch
                {
                }
            }
            // A null s throws in ToString inside the try, is logged, and an empty table is
            // returned.
            return bb;
        }

        /// <summary>
        /// Executes s1 and returns the number of rows it changed; any failure returns 0 without
        /// logging, the same value as a statement that matched no rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int update(string s1)
        {
            SQLiteConnection conn = new SQLiteConnection(connectionString);
            try
            {
                using (SQLiteCommand ycmd = new SQLiteCommand(s1.ToString(), conn))
                {
                    conn.Open();
                    int nRows = ycmd.ExecuteNonQuery();
                    conn.Close();

                    return nRows;
                }
            }
            catch
            {
                try
                {
                    conn.Close();
                }
                catch
                {
                }

                // Because 0 is also a normal result, callers such as
                // CreateWhatsAppLiveSettingsTable cannot detect a failure from this value.
                return 0;
            }
        }

        /// <summary>
        /// Runs query s with s1 bound under four placeholder names and returns the rows, never
        /// null; failures are logged and give an empty or partial table, as in the one-argument
        /// Select.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable Select(string s, string s1)
        {
            SQLiteConnection conn = new SQLiteConnection(connectionString);
            DataTable bb = new DataTable();
            try
            {
                using (SQLiteCommand ycmd = new SQLiteCommand(s.ToString(), conn))
                {
                    // A null s1 throws in ToString before the connection opens, and the logged
                    // failure yields an empty table.
                    ycmd.Parameters.Add("@Key", DbType.String).Value = s1.ToString();
                    // The callers' queries name the one value @Key, @s, @syskey or @SystemKey.
                    ycmd.Parameters.Add("@s", DbType.String).Value = s1.ToString();
                    ycmd.Parameters.Add("@syskey", DbType.String).Value = s1.ToString();
                    ycmd.Parameters.Add("@SystemKey", DbType.String).Value = s1.ToString();
                    conn.Open();
                    SQLiteDataAdapter da2 = new SQLiteDataAdapter();
                    da2.SelectCommand = ycmd;
                    da2.Fill(bb);
                    conn.Close();
                }
            }
            catch (Exception ex)
            {
                try
                {
                    conn.Close();
                }
                catch
                {
                }

                try
                {
                    File.AppendAllText(file, Environment.NewLine + Environment.NewLine + DateTime.Now + "       " + ex.GetType() + Environment.NewLine + ex.Message.ToString() + ex.StackTrace.Substring(ex.StackTrace.LastIndexOf(' ')));
                }
                catch
                {
                }
            }
            finally
            {
                try
                {
                    conn.Close();
                }
                catch
                {
                }
            }
            // The returned table carries the column names and types Fill read from the result, so
            // an empty table after success still has its columns.
            return bb;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable Select(string s, string s1, string s2)
        {
            SQLiteConnection conn = new SQLiteConnection(connectionString);
            DataTable bb = new DataTable();
            try
            {
                using (SQLiteCommand ycmd = new SQLiteCommand(s.ToString(), conn))
                {
                    ycmd.Parameters.Add("@Key", DbType.String).Value = s1.ToString();
                    ycmd.Parameters.Add("@Logic", DbType.String).Value = s2.ToString();
                    conn.Open();
                    SQLiteDataAdapter da2 = new SQLiteDataAdapter();
                    da2.SelectCommand = ycmd;
                    da2.Fill(bb);
                    conn.Close();
                }
            }
            catch (Exception ex)
            {
                try
                {
                    conn.Close();
                }
                catch
                {
                }

                try
                {
                    File.AppendAllText(file, Environment.NewLine + Environment.NewLine + DateTime.Now + "       " + ex.GetType() + Environment.NewLine + ex.Message.ToString() + ex.StackTrace.Substring(ex.StackTrace.LastIndexOf(' ')));
                }
                catch
                {
                }
            }
            finally
            {
                try
                {
                    conn.Close();
                }
                catch
                {
                }
            }
            return bb;
        }

        /// <summary>
        /// Saves each key/value pair into SettingTbl under its lowercased, trimmed key and returns
        /// the keys that could not be saved, so an empty list means all were saved. A new key is
        /// inserted first and then updated; a known key is only updated. For { "Port ": "25" }: the
        /// key becomes "port", its count is 0, the row ("port", "25") is inserted, the update then
        /// sets Value to "25" on 1 row, and nothing is added to the list. Two keys such as "Port"
        /// and "port " map to the same stored key, so the later value overwrites the earlier.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<string> SaveParam(Dictionary<string, string> keyValuePairs)
        {
            List<string> result = new List<string>();

            // One connection serves every key in the loop; if it cannot open, or keyValuePairs is
            // null, control goes to the outer catch and the list holds only the exception message.
            SQLiteConnection conn = new SQLiteConnection(connectionString);
            try
            {
                conn.Open();
                // An empty dictionary returns a one-item list with a fixed text, so callers that
                // treat a non-empty list as failure also treat this case as failure.
                if (keyValuePairs.Count > 0)
                {
                    foreach (var item in keyValuePairs)
                    {
                        try
                        {
                            // The lookup uses the same lowercasing and trimming as the insert and
                            // update, so " Port" finds a row stored as "port" but not one stored
                            // as "Port".
                            SQLiteCommand cmd = new SQLiteCommand("select count(id) from SettingTbl where key=@Key", conn);
                            cmd.Parameters.Add("@Key", DbType.String).Value = item.Key.ToString().ToLower().Trim();
                            try
                            {
                                using (SQLiteDataReader Dr = cmd.ExecuteReader())
                                {
                                    // Read returns the single COUNT row and GetInt64 reads it;
                                    // only a count of 0 leads to the insert, and a count of 2 from
                                    // duplicate rows skips it just as a count of 1 does.
                                    if (Dr.Read() && Dr.GetInt64(0) == 0)
                                    {
                                        cmd = new SQLiteCommand("insert into SettingTbl (key,Value) values(@Key,@Value)", conn);

                                        cmd.Parameters.Add("@Key", DbType.String).Value = item.Key.ToString().ToLower().Trim();
                                        // A null value is stored as an empty string, so SettingTbl
                                        // never receives NULL from this method.
                                        if (item.Value == null)
                                        {
                                            cmd.Parameters.Add("@Value", DbType.String).Value = "".ToString();
                                        }
                                        else
                                        {
                                            cmd.Parameters.Add("@Value", DbType.String).Value = item.Value.ToString();
                                        }

                                        cmd.ExecuteNonQuery();
                                    }
                                }
                            }
                            catch
                            {

                            }

                            // The UPDATE runs for every key, new or existing; for a key just
                            // inserted it rewrites the same value and changes 1 row. A failed
                            // count or insert is ignored by the empty catch above, and this update
                            // decides whether the key is reported.
                            cmd = new SQLiteCommand("UPDATE SettingTbl SET Value=@Value WHERE key=@Key", conn);
                            cmd.Parameters.Add("@Key", DbType.String).Value = item.Key.ToString().ToLower().Trim();

                            if (item.Value == null)
                            {
                                cmd.Parameters.Add("@Value", DbType.String).Value = "".ToString();
                            }
                            else
                            {
                                cmd.Parameters.Add("@Value", DbType.String).Value = item.Value.ToString();
                            }

                            // rows counts every row with the key, so a key stored twice updates
                            // both rows and reports 2.
                            int rows = cmd.ExecuteNonQuery();
                            if (rows > 0)
                            {

                            }
                            else
                            {
                                // No row matched after the insert attempt, so the key is reported
                                // as it was passed in, before lowercasing and trimming, letting
                                // callers match it to their own dictionary.
                                result.Add(item.Key.ToString());
                            }
                        }
                        catch
                        {
                            // Any other error for this key, such as in the UPDATE itself, reports
                            // the key and moves on to the next one instead of stopping the loop.
                            result.Add(item.Key.ToString());
                        }
                    }
                }
                else
                {
                    result.Add("Settings Not Passed!");
                    return result;
                }

                try
                {
                    conn.Close();
                }
                catch
                {
                }
                // The list of unsaved keys is returned after the connection is closed; a Close
                // error is swallowed and does not change the result.
                return result;
            }
            catch (Exception ex)
            {
                try
                {
                    conn.Close();
                }
                catch
                {
                }

                try
                {
                    File.AppendAllText(file, Environment.NewLine + Environment.NewLine + DateTime.Now + "       " + ex.GetType() + Environment.NewLine + ex.Message.ToString() + ex.StackTrace.Substring(ex.StackTrace.LastIndexOf(' ')));
                }
                catch
                {
                }

                // An error outside the per-key handling is logged and its message is added after
                // any keys already reported, so the list can mix keys and a message.
                result.Add(ex.Message);
                return result;
            }
        }

        /// <summary>
        /// Inserts one SettingTbl row per default setting, with keys and values taken from
        /// Resources2.StringTable or from the literals "" and "0". Nothing checks for an existing
        /// key and SettingTbl has no unique constraint, so each call adds another row for every
        /// key; SaveParam's count then sees more than zero and its update changes every row sharing
        /// that key.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void InsertParam()
        {
            // One statement text serves every call below; its placeholders are the @Key and @Value
            // names that the three-argument Select1 binds.
            string insertQuery = "insert into SettingTbl (key,Value) values(@Key,@Value)";

            try
            {
                // Each pair goes through its own Select1 call, which opens and closes a connection
                // per row and swallows its own errors, so one failing pair does not stop the ones
                // after it.
                Select1(insertQuery, Resources2.StringTable.Get(13782), Resources2.StringTable.Get(11538));
            }
            catch
            {
            }

            try
            {
                // An empty literal stores an empty string rather than NULL in Value.
                Select1(insertQuery, Resources2.StringTable.Get(13844), "");
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(13904), "");
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(13936), "");
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(13968), "");
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(13994), Resources2.StringTable.Get(204));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(14014), "");
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(14048), Resources2.StringTable.Get(3790));
            }
            catch
            {
            }

            try
            {
                // The literal "0" is stored as the text 0, since Value is a TEXT column and
                // Select1 binds @Value as a string.
                Select1(insertQuery, Resources2.StringTable.Get(14092), "0");
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(14116), Resources2.StringTable.Get(45472));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(14142), "0");
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(14172), Resources2.StringTable.Get(204));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(14202), Resources2.StringTable.Get(204));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(14234), "0");
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(14266), Resources2.StringTable.Get(45556));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(14304), Resources2.StringTable.Get(21472));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(14356), Resources2.StringTable.Get(0));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(14380), Resources2.StringTable.Get(45564));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(14410), Resources2.StringTable.Get(45640));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(14452), Resources2.StringTable.Get(21472));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(14496), Resources2.StringTable.Get(0));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(14544), "");
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(14560), "");
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(14578), Resources2.StringTable.Get(45652));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(14604), Resources2.StringTable.Get(18708));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(14622), Resources2.StringTable.Get(18708));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(14642), Resources2.StringTable.Get(45664));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(14662), Resources2.StringTable.Get(45664));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(14684), "");
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(14714), "");
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(14740), Resources2.StringTable.Get(45674));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(14766), "");
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(14792), Resources2.StringTable.Get(204));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(14814), "");
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(14844), Resources2.StringTable.Get(3790));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(14864), Resources2.StringTable.Get(3790));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(14886), Resources2.StringTable.Get(45754));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(14912), Resources2.StringTable.Get(0));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(14946), Resources2.StringTable.Get(0));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(14986), "");
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(15028), Resources2.StringTable.Get(204));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(15068), Resources2.StringTable.Get(12898));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(15090), Resources2.StringTable.Get(0));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(15128), Resources2.StringTable.Get(0));
            }
            catch
            {
            }

            try
            {
                // Keys are stored exactly as the string table returns them; SaveParam lowercases
                // and trims its keys before looking them up, so a key stored here with capitals or
                // surrounding spaces is not found by SaveParam, which then adds a second,
                // lowercase row.
                Select1(insertQuery, Resources2.StringTable.Get(12126), Resources2.StringTable.Get(0));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(12044), Resources2.StringTable.Get(0));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(15166), Resources2.StringTable.Get(0));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(15206), Resources2.StringTable.Get(0));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(15238), Resources2.StringTable.Get(0));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(11708), Resources2.StringTable.Get(0));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(11602), Resources2.StringTable.Get(0));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(15272), Resources2.StringTable.Get(0));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(11440), Resources2.StringTable.Get(0));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(12684), Resources2.StringTable.Get(0));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(15310), Resources2.StringTable.Get(0));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(15348), Resources2.StringTable.Get(0));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(15386), Resources2.StringTable.Get(0));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(15426), Resources2.StringTable.Get(0));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(12828), Resources2.StringTable.Get(0));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(12260), Resources2.StringTable.Get(204));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(15470), "");
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(15498), "");
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(15526), "");
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(15554), "");
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(15588), Resources2.StringTable.Get(0));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(15610), Resources2.StringTable.Get(0));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(15626), Resources2.StringTable.Get(0));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(15638), "");
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(15664), "");
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(15690), Resources2.StringTable.Get(45762));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(15734), Resources2.StringTable.Get(9632));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(13074), Resources2.StringTable.Get(204));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(15762), Resources2.StringTable.Get(0));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(15804), "");
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(15848), Resources2.StringTable.Get(0));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(15880), Resources2.StringTable.Get(0));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(15918), Resources2.StringTable.Get(0));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(15954), Resources2.StringTable.Get(0));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(45768), Resources2.StringTable.Get(0));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(45798), "");
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(45834), "");
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(45872), "");
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(45914), "");
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(45956), Resources2.StringTable.Get(21472));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(45994), Resources2.StringTable.Get(45640));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(15990), Resources2.StringTable.Get(0));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(16032), "");
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(16062), Resources2.StringTable.Get(0));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(16112), Resources2.StringTable.Get(0));
            }
            catch
            {
            }

            // Every insert here stands on its own and no call reads what an earlier one wrote, so
            // the order of calls only decides the order in which rows receive their autoincrement
            // ids.
            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(16288), Resources2.StringTable.Get(46038));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(16160), "");
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(16200), Resources2.StringTable.Get(0));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(16254), Resources2.StringTable.Get(0));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(16310), Resources2.StringTable.Get(0));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(16330), Resources2.StringTable.Get(0));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(16350), Resources2.StringTable.Get(0));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(16376), Resources2.StringTable.Get(0));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(16402), Resources2.StringTable.Get(0));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(13870), "");
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(16452), Resources2.StringTable.Get(0));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(16438), Resources2.StringTable.Get(0));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(46048), Resources2.StringTable.Get(204));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(46070), Resources2.StringTable.Get(0));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(46092), Resources2.StringTable.Get(0));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(46114), Resources2.StringTable.Get(0));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(46136), "");
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(16466), Resources2.StringTable.Get(0));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(16486), Resources2.StringTable.Get(0));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(16530), Resources2.StringTable.Get(0));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(16568), Resources2.StringTable.Get(18708));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(16584), Resources2.StringTable.Get(0));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(16620), Resources2.StringTable.Get(0));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(16662), Resources2.StringTable.Get(204));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(16714), Resources2.StringTable.Get(204));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(16746), Resources2.StringTable.Get(204));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(16782), Resources2.StringTable.Get(204));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(16804), Resources2.StringTable.Get(204));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(16828), Resources2.StringTable.Get(204));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(16852), Resources2.StringTable.Get(204));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(16874), Resources2.StringTable.Get(204));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(16898), Resources2.StringTable.Get(204));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(16922), Resources2.StringTable.Get(204));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(16952), Resources2.StringTable.Get(204));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(16982), Resources2.StringTable.Get(204));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(17010), Resources2.StringTable.Get(204));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(17044), Resources2.StringTable.Get(46038));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(17090), Resources2.StringTable.Get(46038));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(17132), Resources2.StringTable.Get(46038));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(17174), Resources2.StringTable.Get(46038));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(17214), Resources2.StringTable.Get(46038));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(17256), Resources2.StringTable.Get(46038));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(17298), Resources2.StringTable.Get(46038));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(17338), Resources2.StringTable.Get(46038));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(17392), Resources2.StringTable.Get(46038));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(17442), Resources2.StringTable.Get(46038));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(17512), Resources2.StringTable.Get(46038));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(17564), Resources2.StringTable.Get(46038));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(17614), Resources2.StringTable.Get(46038));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(17668), Resources2.StringTable.Get(46038));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(17720), Resources2.StringTable.Get(46038));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(17776), Resources2.StringTable.Get(46038));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(17830), Resources2.StringTable.Get(46038));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(17888), Resources2.StringTable.Get(46038));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(17944), Resources2.StringTable.Get(46038));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(17992), Resources2.StringTable.Get(46038));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(18038), Resources2.StringTable.Get(46038));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(18088), Resources2.StringTable.Get(46038));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(18136), Resources2.StringTable.Get(46038));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(18188), Resources2.StringTable.Get(46038));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(18238), Resources2.StringTable.Get(46038));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(18280), Resources2.StringTable.Get(46170));
            }
            catch
            {
            }

            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(18306), Resources2.StringTable.Get(46170));
            }
            catch
            {
            }

            // After this last call SettingTbl holds one more row for each call that succeeded,
            // with ids assigned in call order.
            try
            {
                Select1(insertQuery, Resources2.StringTable.Get(18332), Resources2.StringTable.Get(0));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs once, before the first use of any static member of the class, so connectionString
        /// and file are set before any method can open a connection or write a log entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static SqliteDatabaseOperation()
        {
            // Application.StartupPath is read once here, so the connection points into the folder
            // the executable ran from at that moment, between two parts taken from the string
            // table.
            connectionString = Resources2.StringTable.Get(46180) + Application.StartupPath + Resources2.StringTable.Get(46208);
            // The short date is taken once with its slashes replaced by dashes, since a slash
            // cannot appear in a Windows file name, and a date format that already uses dots or
            // dashes passes through unchanged; a process running past midnight keeps writing to
            // the file named for the day the class was first used.
            file = Application.StartupPath + Resources2.StringTable.Get(46334) + DateTime.Now.ToShortDateString().Replace("/", "-") + Resources2.StringTable.Get(216);
        }
    }
}
