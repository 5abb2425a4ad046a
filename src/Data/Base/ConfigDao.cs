/*
 * Maps the config table to SQL statements run through the shared SQLiteHelper instance. Each
 * method builds a SQL string with named @ placeholders and a dictionary keyed by those same names,
 * then hands both to exec for writes or query for reads. No encryption happens here: values are
 * stored and returned exactly as passed, which leaves ConfigService to encrypt on the way in and
 * decrypt on the way out.
 */
using System;
using System.Collections.Generic;

using TeldaVik.Data.Site;
using TeldaVik.Utils;

namespace TeldaVik.Data.Base
{
    /**
     * Config에 대한 DB 처리 단일 책임
     */
    public class ConfigDao
    {
        /// <summary>
        /// Taken from SQLiteHelper.Instance, the same helper that SiteDao uses.
        /// </summary>
        private SQLiteHelper sqlLite;

        //생성자
        public ConfigDao()
        {
            sqlLite = SQLiteHelper.Instance;
        }

        //삽입
        public void insert(string key, string value)
        {
            // Adds a row without checking for an existing key; ConfigService.set deletes the key
            // first so that path leaves one row per key.
            String sql = @"
                    insert into config
                    (key, value) 
                    values
                    (@key, @value) 
                ";
            Dictionary<string, string> param = new Dictionary<string, string>{
                { "@key", key },
                { "@value", value }
            };
            sqlLite.exec(sql, param);
        }

        //업데이트
        public void update(string key, string value)
        {
            // Changes only rows whose key matches, so a missing key is not created here and
            // nothing is written.
            String sql = @"
                    update config
                       set value = @value

                     where key = @key
                ";
            Dictionary<string, string> param = new Dictionary<string, string>{
                { "@value", value },
                { "@key", key }
            };

            sqlLite.exec(sql, param);
        }

        //delete
        public void delete(string key)
        {
            string sql = @"
                delete 
                  from config 
                 where key = @key
            ";
            Dictionary<string, string> param = new Dictionary<string, string>{
                { "@key", key }
            };
            sqlLite.exec(sql, param);
        }

        /**
         * 찾기
         */
        public string find(string key)
        {
            String sql = @"
                select key, 
                       value
                  from config 
                 where key = @key
            ";
            Dictionary<string, string> param = new Dictionary<string, string>{
                { "@key", key }
            };
            // query returns each row as a dictionary from column name to string value.
            List<Dictionary<string, string>> resultList = sqlLite.query(sql, param);
            
            // Only the first matching row is read; when the key is absent the method returns null.
            if (resultList.Count > 0)
            {
                return resultList[0]["value"];
            }
            return null;
        }

        public List<Config> list()
        {
            String sql = @"
                select key, 
                       value
                  from config
            ";

            // The statement has no placeholders, so null is passed instead of a parameter
            // dictionary.
            List<Dictionary<string, string>> resultList = sqlLite.query(sql, null);
            List<Config> list = new List<Config>();
            // Copies each row's key and value unchanged, so values stay in whatever form they were
            // stored.
            foreach (var row in resultList)
            {
                Config config = new Config();
                config.Key = row["key"];
                config.Value = row["value"];
                list.Add(config);
            }

            return list;
        }
    }
}
