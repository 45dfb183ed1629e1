/*
 * Wraps one SQLite file in the settings folder with static helpers for commands, scalar counts and
 * row reads. Each helper checks the static sqLiteConnection: when it is null the helper opens a
 * short-lived connection and disposes it after the call, and when OpenConnection has set it every
 * call shares it. A transaction needs the order OpenConnection, BeginTransaction, statements, then
 * CommitTransaction or RollbackTransaction, and both of these close the shared connection and
 * reset it to null. Errors are written to the console and come back as false, 0 or an empty array
 * instead of exceptions.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace DBWedge.Util
{
    class DBUtil
    {
        //データベース名
        private const string DB_NAME = "DBWedge.db";

        /// <summary>
        /// Shared connection. Null means each call opens its own connection. It is set only by
        /// OpenConnection and cleared by a failed open, a commit or a rollback.
        /// </summary>
        static SQLiteConnection sqLiteConnection;

        /// <summary>
        /// SQL文を実行(ExecuteNonQuery)
        /// </summary>
        /// <param name="sql">実行するSQL文</param>
        /// <returns>成功か失敗か</returns>
        public static bool ExecuteCommand(string sql)
        {
            // An empty parameter array lets literal SQL use the same path as parameterised
            // statements.
            return ExecuteCommand(sql, new SQLiteParameter[0]);
        }
        private static bool ExecuteCommand(string sql, SQLiteParameter[] parameters)
        {
            //戻り値
            bool ret = false;

            //データベースが開かれて無ければ、接続情報から接続を開く処理を行う
            if (sqLiteConnection == null)
            {
                SQLiteConnectionStringBuilder connectionStringBuilder = new SQLiteConnectionStringBuilder();
                // The database file sits directly in the settings folder; the read helpers below
                // build the same path.
                connectionStringBuilder.DataSource = MyAppSettings.GetSettingPath() + "/" + DB_NAME;

                // DB接続
                using (SQLiteConnection connection = new SQLiteConnection(connectionStringBuilder.ToString()))
                {
                    try
                    {
                        connection.Open();
                        // The using block disposes this connection when the call ends, so without
                        // OpenConnection each statement runs in its own connection and commits on
                        // its own.
                        ret = ExecuteCommand(connection, sql, parameters);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.ToString());
                    }
                }
            }
            else
            {
                ret = ExecuteCommand(sqLiteConnection, sql, parameters);
            }
            return ret;
        }
        private static bool ExecuteCommand(SQLiteConnection connection, string sql, SQLiteParameter[] parameters)
        {
            //戻り値
            bool ret = false;

            using (SQLiteCommand command = connection.CreateCommand())
            {
                command.CommandText = sql;
                // Parameters bind by name to the @ placeholders in the SQL text.
                command.Parameters.AddRange(parameters);

                try
                {
                    int result = command.ExecuteNonQuery();
                    // True only when at least one row was affected, so an UPDATE or DELETE that
                    // matches nothing returns false, just like a failure.
                    if (result > 0)
                    {
                        ret = true;
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.ToString());
                }
            }
            return ret;
        }

        /// <summary>
        /// SQL文を実行(ExecuteScalar)
        /// ※ SELECTで1つの項目の値を取得する時に使用する
        /// </summary>
        /// <param name="sql">実行するSQL文</param>
        /// <returns>ExecuteScalarの実行結果</returns>
        public static int ExecuteReturnInt(string sql)
        {
            //戻り値
            int ret = 0;

            //データベースが開かれて無ければ、接続情報から接続を開く処理を行う
            if (sqLiteConnection == null)
            {
                SQLiteConnectionStringBuilder connectionStringBuilder = new SQLiteConnectionStringBuilder();
                connectionStringBuilder.DataSource = MyAppSettings.GetSettingPath() + "/" + DB_NAME;

                // DB接続
                using (SQLiteConnection connection = new SQLiteConnection(connectionStringBuilder.ToString()))
                {
                    try
                    {
                        connection.Open();
                        ret = ExecuteReturnInt(connection, sql);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.ToString());
                    }
                }
            }
            else
            {
                // Runs on the shared connection, so inside a transaction the count sees that
                // transaction's uncommitted writes.
                ret = ExecuteReturnInt(sqLiteConnection, sql);
            }
            return ret;
        }
        private static int ExecuteReturnInt(SQLiteConnection connection, string sql)
        {
            int ret = 0;
            using (SQLiteCommand command = connection.CreateCommand())
            {
                command.CommandText = sql;

                try
                {
                    object result = command.ExecuteScalar();
                    // No result row gives null and leaves 0. A NULL column value makes
                    // Convert.ToInt32 throw, and the catch also turns that into 0. COUNT without
                    // GROUP BY returns one row.
                    if (result != null)
                    {
                        ret = Convert.ToInt32(result);
                    }

                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.ToString());
                }
            }
            return ret;
        }

        /// <summary>
        /// SQL文を実行(ExecuteReader)
        /// ※ 一覧が帰ってくるSELECT文のみ
        /// </summary>
        /// <param name="sql">実行するSQL文</param>
        /// <returns>ExecuteReaderの結果(string配列の配列)</returns>
        public static string[][] ExecuteReturn(string sql)
        {
            return ExecuteReturn(sql, new SQLiteParameter[0]);
        }
        private static string[][] ExecuteReturn(string sql, SQLiteParameter[] parameters)
        {
            //データベースが開かれて無ければ、接続情報から接続を開く処理を行う
            if (sqLiteConnection == null)
            {
                SQLiteConnectionStringBuilder connectionStringBuilder = new SQLiteConnectionStringBuilder();
                connectionStringBuilder.DataSource = MyAppSettings.GetSettingPath() + "/" + DB_NAME;

                // DB接続
                using (SQLiteConnection connection = new SQLiteConnection(connectionStringBuilder.ToString()))
                {
                    try
                    {
                        connection.Open();

                        // The rows are fully copied into strings before the using block disposes
                        // the connection, so the returned array stays valid.
                        return ExecuteReturn(connection, sql, parameters);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.ToString());
                        // A failure to open returns an empty array, the same as a query that
                        // matches no rows.
                        return new List<string[]>().ToArray();
                    }
                }
            }
            else
            {
                return ExecuteReturn(sqLiteConnection, sql, parameters);
            }
        }
        private static string[][] ExecuteReturn(SQLiteConnection connection, string sql, SQLiteParameter[] parameters)
        {
            List<string[]> resultListArray = new List<string[]>();

            try
            {
                using (SQLiteCommand command = connection.CreateCommand())
                {
                    command.CommandText = sql;
                    command.Parameters.AddRange(parameters);

                    using (SQLiteDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            string[] result = new string[reader.FieldCount];
                            for (int i = 0; i < reader.FieldCount; i++)
                            {
                                // Every column is read as text. A NULL becomes an empty string, so
                                // a row (1, "ABC", NULL) gives ["1", "ABC", ""].
                                result[i] = reader[i].ToString();
                            }
                            resultListArray.Add(result);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An error partway through still returns the rows read before it.
                Console.WriteLine(ex.ToString());
            }

            return resultListArray.ToArray();
        }

        //データの追加
        public static void InsertData(string code)
        {
            // The local time is formatted in 24-hour "yyyy-MM-dd HH:mm:ss" and passed through
            // SQLite's datetime(), so stored values sort correctly as text. The success flag is
            // discarded.
            ExecuteCommand("INSERT INTO READ_DATA_TABLE('CODE','DATETIME') VALUES(@code,datetime(@datetime));", new SQLiteParameter[] {
                new SQLiteParameter("@code", code),
                new SQLiteParameter("@datetime", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")) });
        }

        //データの更新
        public static void UpdateData(string id, string code)
        {
            ExecuteCommand("UPDATE READ_DATA_TABLE SET 'CODE' = @code WHERE ID = @id;", new SQLiteParameter[] {
                new SQLiteParameter("@code", code),
                new SQLiteParameter("@id", id) });
        }

        //データの追加
        public static bool InsertMaster(string from , string to)
        {
            // Unlike the other write helpers, this returns the result, false when the insert fails
            // or adds no row.
            return ExecuteCommand("INSERT INTO MASTER_TABLE('DATA_FROM','DATA_TO') VALUES(@from,@to);", new SQLiteParameter[] {
                new SQLiteParameter("@from", from),
                new SQLiteParameter("@to", to) });
        }

        //指定したテーブルの全件検索
        public static string[][] SelectAll(string tableName)
        {
            // The table name is concatenated because SQL parameters cannot stand for identifiers,
            // so callers must pass a fixed table name.
            return ExecuteReturn("SELECT * FROM " + tableName + ";");
        }

        //指定したテーブルの全件検索
        public static string[][] SelectAll(string tableName,string where)
        {
            // The where text follows the table name directly, so it must start with a space. For
            // example " WHERE CODE = 'A'" gives "SELECT * FROM T WHERE CODE = 'A';", and an empty
            // string selects every row.
            string sql = "SELECT * FROM " + tableName + where + ";";
            Console.WriteLine("SQL:" +sql);
            return ExecuteReturn(sql);
        }

        //テーブルとIDを指定して データの検索
        public static string[][] SelectData(string tableName, string id)
        {
            return ExecuteReturn("SELECT * FROM " + tableName + " WHERE ID = @id;", new SQLiteParameter[] {
                new SQLiteParameter("@id", id) });
        }

        //卸データの検索
        public static string[][] SelectMasterData(string code)
        {
            // Each row holds a single DATA_TO value, and a code with no match gives an empty
            // array.
            return ExecuteReturn("SELECT DATA_TO FROM MASTER_TABLE WHERE DATA_FROM = @code;", new SQLiteParameter[] {
                new SQLiteParameter("@code", code) });
        }


        //テーブルとIDを指定して データの削除
        public static void DeleteData(string tableName, string id)
        {
            // The delete result is discarded, so an ID that matches no row goes unnoticed.
            ExecuteCommand("DELETE FROM " + tableName + " WHERE ID = @id;", new SQLiteParameter[] {
                new SQLiteParameter("@id", id) });
        }

        //テーブルの全件削除
        public static void DeleteAll(string tableName)
        {
            ExecuteCommand("DELETE FROM " + tableName + ";");
        }

        //データの件数取得
        public static int CountData(string tableName, string where)
        {
            // Uses the same leading-space where convention as SelectAll and counts rows whose ID
            // is not NULL.
            string sql = "SELECT COUNT(ID) FROM " + tableName + where + ";";
            Console.WriteLine("SQL:" + sql);
            return ExecuteReturnInt(sql);
        }
        
        /// <summary>
        /// Afterwards all helpers share this connection until a commit or rollback closes it. On
        /// failure the field is set back to null, so calls fall back to per-call connections.
        /// </summary>
        public static void OpenConnection()
        {
            SQLiteConnectionStringBuilder connectionStringBuilder = new SQLiteConnectionStringBuilder();
            connectionStringBuilder.DataSource = MyAppSettings.GetSettingPath() + "/" + DB_NAME;
            try
            {
                sqLiteConnection = new SQLiteConnection(connectionStringBuilder.ToString());
                sqLiteConnection.Open();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                sqLiteConnection = null;

            }
        }

        /// <summary>
        /// トランザクション開始
        /// </summary>
        public static SQLiteTransaction BeginTransaction()
        {
            SQLiteTransaction ret = null;
            // Returns null when OpenConnection was not called or failed; CommitTransaction and
            // RollbackTransaction both accept null.
            if (sqLiteConnection != null)
            {
                try
                {
                    ret = sqLiteConnection.BeginTransaction();
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.ToString());
                }
            }
            return ret;
        }

        /// <summary>
        /// トランザクションをコミットしてクローズ
        /// </summary>
        /// <param name="transaction">トランザクション</param>
        /// <returns>コミットに失敗した場合はfalse</returns>
        public static bool CommitTransaction(SQLiteTransaction transaction)
        {
            // Starts as true, so a null transaction counts as success. The shared connection is
            // closed in either case.
            bool ret = true;
            if (transaction != null)
            {
                try
                {
                    // A failed commit returns false, so the caller can tell that its writes were
                    // not saved.
                    transaction.Commit();
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.ToString());
                    ret = false;
                }
                finally
                {
                    // The transaction is disposed whether or not the commit succeeded.
                    transaction.Dispose();
                }
            }

            if (sqLiteConnection != null)
            {
                try
                {
                    sqLiteConnection.Close();
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.ToString());
                }
                // Setting the field to null sends later calls back to per-call connections until
                // OpenConnection runs again.
                sqLiteConnection = null;
            }
            return ret;
        }
        /// <summary>
        /// トランザクションをロールバックしてクローズ
        /// </summary>
        /// <param name="transaction">トランザクション</param>
        public static void RollbackTransaction(SQLiteTransaction transaction)
        {
            // Same cleanup as the commit path, but failures are only logged because nothing is
            // returned.
            if (transaction != null)
            {
                try
                {
                    transaction.Rollback();
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.ToString());
                }
                finally
                {
                    transaction.Dispose();
                }
            }

            if (sqLiteConnection != null)
            {
                try
                {
                    sqLiteConnection.Close();
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.ToString());
                }
                sqLiteConnection = null;
            }


        }
    }
}
