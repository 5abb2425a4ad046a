/*
 * Keeps a single data.db in a subfolder named after the assembly under the user's ApplicationData
 * folder. The lazily created instance sets the SQLite provider and creates the folder and the site
 * and config tables on first use. After that, each exec, execLastInsertRowid or query call opens
 * its own connection, binds the given parameters and closes the connection when done.
 */
using System;
using System.Collections.Generic;
using System.IO;

using Microsoft.Data.Sqlite;

namespace TeldaVik.Utils
{
    /**
     * 로컬 SQLite DB 처리 (ApplicationData 아래 프로그램 폴더의 DB 파일 하나)
     */
    public class SQLiteHelper
    {
        private static SQLiteHelper instance;
        public static SQLiteHelper Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new SQLiteHelper();
                }
                return instance;
            }
        }

        private string connectionString;

        //생성자 : DB 파일과 테이블 생성
        private SQLiteHelper()
        {
            // The provider must be set before any connection opens, so this runs before the table
            // creation below.
            SQLitePCL.raw.SetProvider(new SQLitePCL.SQLite3Provider_sqlite3());

            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                                         typeof(SQLiteHelper).Assembly.GetName().Name);
            // Does nothing when the folder already exists.
            Directory.CreateDirectory(folder);
            connectionString = new SqliteConnectionStringBuilder
            {
                DataSource = Path.Combine(folder, "data.db")
            }.ToString();

            // "if not exists" lets every start reuse the existing tables and data.
            exec(@"
                create table if not exists site (
                    site_number integer primary key autoincrement,
                    title text,
                    domain text,
                    is_auto_login text,
                    id text,
                    password text,
                    order_value integer
                )", null);
            exec("create table if not exists config (key text primary key, value text)", null);
        }

        //실행
        public void exec(string sql, Dictionary<string, string> param)
        {
            using (SqliteConnection conn = open())
            {
                command(conn, sql, param).ExecuteNonQuery();
            }
        }

        //삽입 실행 (리턴 : 삽입된 rowId)
        public int execLastInsertRowid(string sql, Dictionary<string, string> param)
        {
            using (SqliteConnection conn = open())
            {
                command(conn, sql, param).ExecuteNonQuery();
                // last_insert_rowid is tracked per connection, so it must run on the connection
                // that did the insert; a fresh connection would return 0. Convert.ToInt32 throws
                // OverflowException for a row id above int.MaxValue.
                return Convert.ToInt32(command(conn, "select last_insert_rowid()", null).ExecuteScalar());
            }
        }

        //조회 (한 행 = 컬럼명 키의 Dictionary, NULL 컬럼은 null)
        public List<Dictionary<string, string>> query(string sql, Dictionary<string, string> param)
        {
            List<Dictionary<string, string>> rows = new List<Dictionary<string, string>>();
            using (SqliteConnection conn = open())
            using (SqliteDataReader reader = command(conn, sql, param).ExecuteReader())
            {
                while (reader.Read())
                {
                    Dictionary<string, string> row = new Dictionary<string, string>();
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        // Every value comes back as text, so integer 3 becomes "3"; a column name
                        // repeated in the result keeps only its last value.
                        row[reader.GetName(i)] = reader.IsDBNull(i) ? null : Convert.ToString(reader.GetValue(i));
                    }
                    rows.Add(row);
                }
            }
            return rows;
        }

        private SqliteConnection open()
        {
            SqliteConnection conn = new SqliteConnection(connectionString);
            conn.Open();
            return conn;
        }

        private SqliteCommand command(SqliteConnection conn, string sql, Dictionary<string, string> param)
        {
            SqliteCommand cmd = conn.CreateCommand();
            cmd.CommandText = sql;
            if (param != null)
            {
                foreach (var p in param)
                {
                    // Keys are the placeholder names as written in the SQL, such as "@n"; a null
                    // value is bound as SQL NULL and every other value as text.
                    cmd.Parameters.AddWithValue(p.Key, (object)p.Value ?? DBNull.Value);
                }
            }
            return cmd;
        }
    }
}
