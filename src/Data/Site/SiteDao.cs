/*
 * Reads and writes the site table through the shared SQLiteHelper. insert adds a site with fixed
 * defaults and returns the new row id. updateAuth stores the login id and password AES-encrypted
 * with GlobalVar's key. updateOrder and delete each target one row by site_number. list reads
 * every row back sorted and decrypts the credentials into Site objects. All parameters travel as
 * strings, so numbers are converted with ToString before they are passed.
 */
using System;
using System.Collections.Generic;

using TeldaVik.Utils;

namespace TeldaVik.Data.Site
{
    /**
     * Site 대한 DB 처리 단일 책임
     */
    public class SiteDao
    {
        private SQLiteHelper sqlLite;

        //생성자
        public SiteDao()
        {
            sqlLite = SQLiteHelper.Instance;
        }

        //삽입 (리턴 : 삽입된 rowId)
        public int insert(Site site)
        {
            String sql = @"
                    insert into site
                    (title, order_value, domain, is_auto_login, id, password, order_value) 
                    values
                    (@title, @order_value, @domain, @is_auto_login, @id, @password, @order_value) 
                ";
            // New sites start with auto-login "N", no id or password, and order value 9999.
            // Because list sorts ascending, they come after sites with a smaller order value.
            // Credentials are set later through updateAuth.
            Dictionary<string, string> param = new Dictionary<string, string>{
                { "@title", site.Title },
                { "@domain", site.Domain },
                { "@is_auto_login", "N" },
                { "@id", null },
                { "@password", null },
                { "@order_value", "9999" }
            };
            // The row id reported by the helper is handed back to the caller.
            return sqlLite.execLastInsertRowid(sql, param);
        }

        //인증데이터 업데이트
        public void updateAuth(int siteNumber, String isAutoLogin, String id, String password)
        {
            String sql = @"
                    update site
                       set is_auto_login = @is_auto_login,
                           id = @id,
                           password = @password

                     where site_number = @site_number
                ";
            // id and password are encrypted with the same GlobalVar key that list uses to decrypt
            // them. Changing the key would leave stored credentials unreadable by list.
            Dictionary<string, string> param = new Dictionary<string, string>{
                { "@is_auto_login", isAutoLogin },
                { "@id", AES256Cipher.AES_encrypt(id, GlobalVar.Instance.aesKey) },
                { "@password", AES256Cipher.AES_encrypt(password, GlobalVar.Instance.aesKey) },
                { "@site_number", siteNumber.ToString() }
            };

            sqlLite.exec(sql, param);
        }

        //정렬순서 업데이트
        public void updateOrder(int siteNumber, int orderIndex)
        {
            String sql = @"
                    update site
                       set order_value = @order_value

                     where site_number = @site_number
                ";
            // orderIndex is stored as text, and list parses it back with int.Parse.
            Dictionary<string, string> param = new Dictionary<string, string>{
                { "@order_value", orderIndex.ToString() },
                { "@site_number", siteNumber.ToString() }
            };

            sqlLite.exec(sql, param);
        }

        public void delete(int siteNumber)
        {
            string sql = @"
                delete 
                  from site 
                 where site_number = @site_number
            ";
            Dictionary<string, string> param = new Dictionary<string, string>{
                { "@site_number", siteNumber.ToString() }
            };
            sqlLite.exec(sql, param);
        }

        /**
         *  리스트 조회 쿼리 전용
         */
        public List<Site> list()
        {
            // Sorted by order_value first; site_number breaks ties so that sites with equal order
            // values come back in a stable order.
            String sql = @"
                select site_number,
                       title, 
                       domain, 
                       is_auto_login, 
                       id, 
                       password,
                       order_value

                  from site 

              order by order_value asc, site_number asc 
            ";

            List<Dictionary<string, string>> resultList = sqlLite.query(sql, null);
            List<Site> siteList = new List<Site>();
            foreach (var row in resultList)
            {
                // A null or empty order_value becomes "0" so that int.Parse below does not throw
                // and OrderValue reads 0.
                if(row["order_value"] == null || row["order_value"].Equals(""))
                {
                    row["order_value"] = "0";
                }
                Site site = new Site();
                // site_number is parsed directly, so this expects every row to hold a numeric
                // value.
                site.SiteNumber = int.Parse(row["site_number"]);
                site.Title = row["title"];
                site.Domain = row["domain"];
                site.IsAutoLogin = row["is_auto_login"];
                // These decrypt with the key that updateAuth used for encryption, so callers
                // receive plain-text credentials.
                site.Id = AES256Cipher.AES_decrypt(row["id"], GlobalVar.Instance.aesKey);
                site.Password = AES256Cipher.AES_decrypt(row["password"], GlobalVar.Instance.aesKey);
                site.OrderValue = int.Parse(row["order_value"]);
                siteList.Add(site);
            }

            return siteList;
        }
    }
}
