/*
 * Site record filled by SiteDao.list and passed to the database layer. Title falls back to Domain
 * when no title was set, so callers still get a display label.
 */
using System;

namespace TeldaVik.Data.Site
{
    /**
     * Site 모델
     */
    public class Site
    {
        public int SiteNumber;

        private string title;
        public string Title
        {
            set
            {
                this.title = value;
            }
            get
            {
                // Example: title "" with Domain "intranet" returns "intranet"; any non-empty title
                // is returned as set.
                if(this.title == null || this.title.Equals(""))
                {
                    return Domain;
                }
                return this.title;
            }
        }

        public string Domain;
        public string IsAutoLogin;
        public string Id;
        public string Password;

        public int OrderValue;

        public Site()
        {
        }
    }
}
