/*
 * Holds program-wide values in one lazily created instance; the private constructor makes Instance
 * the only way to reach it.
 */
namespace TeldaVik.Utils
{
    /**
     * 프로그램 전역 값
     */
    public class GlobalVar
    {
        private static GlobalVar instance;
        public static GlobalVar Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new GlobalVar();
                }
                return instance;
            }
        }

        //로컬 DB 암호화 키
        public string aesKey = "TeldaVik-local-data-AES256-key!!";

        private GlobalVar()
        {
        }
    }
}
