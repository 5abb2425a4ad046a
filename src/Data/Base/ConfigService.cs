/*
 * Wraps ConfigDao so config values are AES-encrypted with the shared key from GlobalVar. set
 * replaces a key by deleting and then inserting the encrypted value. get decrypts what find
 * returns, and the two-argument get substitutes a default for null or empty results.
 */
using System;
using System.Collections.Generic;

using TeldaVik.Utils;

namespace TeldaVik.Data.Base
{
    /**
     * Config 대한 Service 단일 책임
     */
    public class ConfigService
    {
        private ConfigDao configDao;

        //생성자
        public ConfigService()
        {
            configDao = new ConfigDao();
        }

        //저장
        public void set(string key, string value)
        {
            // Deleting first means repeated set calls for one key replace its row instead of
            // adding another.
            configDao.delete(key);
            configDao.insert(key, AES256Cipher.AES_encrypt(value, GlobalVar.Instance.aesKey));
        }

        public string get(string key)
        {
            return AES256Cipher.AES_decrypt(configDao.find(key), GlobalVar.Instance.aesKey);
        }

        public string get(string key, string pDefault)
        {
            string value = this.get(key);
            // Example: if get("x") yields null or "", get("x", "10") returns "10".
            if (value == null || value.Equals(""))
            {
                return pDefault;
            }
            else
            {
                return value;
            }
        }

        /// <summary>
        /// Not decrypted, so each Value holds the stored encrypted text.
        /// </summary>
        public List<Config> list()
        {
            return configDao.list();
        }
    }
}
