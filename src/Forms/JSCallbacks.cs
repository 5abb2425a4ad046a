using System;
using System.Windows.Forms;
using System.Security.Cryptography;

using TeldaVik.Data.Base;
using TeldaVik.Utils;
using TeldaVik.Data.Site;

namespace TeldaVik.Forms
{
    /// <summary>
    /// Exposed to page script as a COM object, so these public methods are what loaded pages can
    /// call.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class JSCallbacks
    {
        private SiteService siteService;
        /// <summary>
        /// Must be set before saveAuth is called; saveAuth reads it without a null check.
        /// </summary>
        public Site siteObj { get; set; }

        //생성자
        public JSCallbacks(SiteService siteService)
        {
            this.siteService = siteService;
        }

        /**
         * 코드를 실행시키는 기기가 어플리케이션에서 작동하는 기기와 동일한 기기인지 확인
         */
        public string isApplication()
        {
            return "Y";
        }
        /**
         * 해당 기기가 전용 어플리케이션인지 체크하는 함수
         */
        public string isFensabexApplication()
        {
            return "Y";
        }

        /**
         * 에러 메시지를 표시하는 함수
         */
        public void errorMsg(string msg)
        {
            // Shown modeless, so script keeps running while the error window is open.
            ErrorForm errF = new ErrorForm(msg);
            errF.Show();
        }

        /**
         * IE창을 OPEN 할 수 있는 지 확인하는 함수
         */
        public string isIeWindowOpen()
        {
            return "Y";
        }

        /**
         * windows.open 에 의해 새로운 창을 띄우는 함수 
         */
        public void ieWindowOpen(String url, String target, String windowOptions)
        {
            MainForm mainForm = null;
            // Uses the first open MainForm; if none is open, mainForm stays null when the call
            // below is reached.
            foreach (Form form in Application.OpenForms)
            {
                if (form.GetType() == typeof(MainForm))
                {
                    mainForm = (MainForm)form;
                    break;
                }
            }
            mainForm.ieWindowOpen(url, target, windowOptions);
        }

        //인증 정보 저장
        public void saveAuth(string siteNumber, string isAutoLogin, string id, string password)
        {
            siteService.updateAuth(siteObj.SiteNumber, isAutoLogin, id, password);

            siteObj.IsAutoLogin = isAutoLogin;
            siteObj.Id = id;
            siteObj.Password = password;
        }
    }
}
