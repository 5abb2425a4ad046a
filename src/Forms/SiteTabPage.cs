/*
 * A tab page that carries the stored site it shows and the browser control displaying it.
 */
using System.Windows.Forms;

using Microsoft.Web.WebView2.WinForms;
using TeldaVik.Data.Site;

namespace TeldaVik.Forms
{
    /**
     * 사이트 하나를 보여주는 탭
     */
    public class SiteTabPage : TabPage
    {
        public Site siteObj;
        public WebView2 webBrowser;
    }
}
