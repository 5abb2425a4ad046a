/*
 * Plain key/value record that ConfigDao.list fills from each config table row.
 */
namespace TeldaVik.Data.Base
{
    /**
     * Config 모델
     */
    public class Config
    {
        public string Key;
        public string Value;

        public Config()
        {
        }
    }
}
