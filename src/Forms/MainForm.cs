/*
 * Hosts one tab per saved site, each with its own WebView2 browser and a read-only address bar,
 * and keeps window placement, the selected tab and tab order in persistent storage. On load the
 * window is placed inside the combined working area of all screens, every site from siteService is
 * turned into a tab by siteTabAdd, and the last selected tab is restored. siteTabAdd works out a
 * base URL for the site, then either opens the site's index page or submits a login form through
 * injected script. Closing the window by the user only hides it to the tray icon; applicationExit
 * saves state and ends the thread. Navigation buttons, telInfoUrl and ieWindowOpen all act on the
 * browser inside the chosen SiteTabPage.
 */
using TeldaVik.Data.Base;
using TeldaVik.Data.Site;
using TeldaVik.Utils;
using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Forms;

using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Security.Cryptography;

namespace TeldaVik.Forms
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Key/value settings store shared by load, save and the auto-run check; every read passes
        /// a default that is used when the key is absent.
        /// </summary>
        RegUtil reg;
        SiteService siteService;
        ConfigService configService;

        /// <summary>
        /// Shown in versionLb and also sent to the server as the version query parameter of the
        /// index URL.
        /// </summary>
        private string version = "0.003";

        private const int EM_SETCUEBANNER = 0x1501;

        /// <summary>
        /// Shared by all address-bar text boxes; true after the first mouse release inside a box
        /// and reset when that box loses focus, so it separates the first click (select all) from
        /// later clicks.
        /// </summary>
        private bool _textBoxClicked;

        public MainForm()
        {
            InitializeComponent();

            // The services must exist before MainForm_Load runs, since Load reads sites and
            // settings from them.
            reg = new RegUtil();
            siteService = new SiteService();
            configService = new ConfigService();
        }
        private async void MainForm_Load(object sender, EventArgs e)
        {
            versionLb.Text = "version " + version;
            mainFormViewSetting();

            // Only the exact stored value "N" turns auto-run off; a missing key defaults to "Y",
            // so auto-run is switched on for a fresh install.
            if (reg.GetValue("isAutoRun", "Y").Equals("N"))
            {
                AppUtil.autoRunSetting(false);
            }
            else
            {
                AppUtil.autoRunSetting(true);
            }

            var siteInfos = siteService.list();

            // Tabs are awaited one at a time, so they are appended in the order the list returns,
            // and each browser is ready before the next is created.
            foreach (Site site in siteInfos)
            {
                await siteTabAdd(site);
            }
            if (tabControl.TabCount >= 1)
            {
                // Restores the index saved by mainFormInfoSave; it is only applied when at least
                // one tab exists.
                int n = Convert.ToInt32(reg.GetValue("mainFormTabSelectedIndex", "0"));
                tabControl.SelectedIndex = n;
            }

        }

        private void MainForm_Shown(object sender, EventArgs e)
        {
            // With no saved sites, the add dialog opens right after the window first appears.
            if (siteService.list().Count() <= 0)
            {
                siteAddBtn_Click(sender, e);
            }
        }


        private void mainFormViewSetting()
        {
            // Defaults 100,100 and 1200x700 apply when nothing has been saved yet.
            int mainFormLocationX = Convert.ToInt32(reg.GetValue("mainFormLocationX", "100"));
            int mainFormLocationY = Convert.ToInt32(reg.GetValue("mainFormLocationY", "100"));
            int mainFormSizeWidth = Convert.ToInt32(reg.GetValue("mainFormSizeWidth", "1200"));
            int mainFormSizeHeight = Convert.ToInt32(reg.GetValue("mainFormSizeHeight", "700"));

            // Starts from the working area of the screen under the current location, then widens
            // it to the bounding box of every screen's working area.
            int top = Screen.FromPoint(Location).WorkingArea.Top;
            int right = Screen.FromPoint(Location).WorkingArea.Right;
            int bottom = Screen.FromPoint(Location).WorkingArea.Bottom;
            int left = Screen.FromPoint(Location).WorkingArea.Left;

            foreach (Screen screen in Screen.AllScreens)
            {
                left = screen.WorkingArea.Left < left ? screen.WorkingArea.Left : left;
                right = screen.WorkingArea.Right > right ? screen.WorkingArea.Right : right;
                top = screen.WorkingArea.Top < top ? screen.WorkingArea.Top : top;
                bottom = screen.WorkingArea.Bottom > bottom ? screen.WorkingArea.Bottom : bottom;
            }

            // Clamping uses the form's current Width and Height, not the saved size. Example: with
            // screens spanning x 0..3840 and Width 1200, a saved X of 3000 becomes 2640 and a
            // saved X of -50 becomes 0.
            if (mainFormLocationX < left) {
                mainFormLocationX = left;
            } else if (mainFormLocationX > right - Width) {
                mainFormLocationX = right - Width;
            }

            if (mainFormLocationY < top) {
                mainFormLocationY = top;
            } else if (mainFormLocationY > bottom - Height) {
                mainFormLocationY = bottom - Height;
            }

            // Manual start position is needed or Windows would override the Location set next.
            StartPosition = FormStartPosition.Manual;
            Location = new System.Drawing.Point(mainFormLocationX, mainFormLocationY);
            Size = new System.Drawing.Size(mainFormSizeWidth, mainFormSizeHeight);
        }

        private async void siteAddBtn_Click(object sender, EventArgs e)
        {

            SiteAddForm siteAddForm = new SiteAddForm();
            siteAddForm.ShowDialog();

            if (siteAddForm.DialogResult == DialogResult.OK)
            {
                Site siteObj = new Site();
                siteObj.Title = siteAddForm.title;
                // A high order value for a new site; tabControl_DragDrop later overwrites order
                // values with 0-based tab positions.
                siteObj.OrderValue = 9999;
                siteObj.Domain = siteAddForm.domain;
                siteObj.IsAutoLogin = "N";

                // The number returned by insert becomes the site's key, used later for delete,
                // updateOrder and telInfoUrl lookups.
                int siteNumber = siteService.insert(siteObj);

                siteObj.SiteNumber = siteNumber;
                await siteTabAdd(siteObj);
            }
            // The dialog is disposed whatever result was chosen.
            siteAddForm.Dispose();
        }

        /// <summary>
        /// Builds a SiteTabPage for the site, makes its browser ready, wires the address bar and
        /// popup handling, starts navigation or auto-login, then adds and selects the tab.
        /// </summary>
        private async Task siteTabAdd(Site site)
        {

            SiteTabPage tp = new SiteTabPage();
            tp.Text = site.Title;
            tp.siteObj = site;

            WebView2 webBrowser = new WebView2();

            // The user data folder is the part of the app domain's friendly name before the first
            // dot under ApplicationData, e.g. "TeldaVik.exe" gives ...\AppData\Roaming\TeldaVik,
            // so every tab shares one profile folder.
            var assName = AppDomain.CurrentDomain.FriendlyName;
            assName = assName.Substring(0, assName.IndexOf('.'));

            var tempPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)
                               + Path.DirectorySeparatorChar + assName;
            var env = await CoreWebView2Environment.CreateAsync(null, tempPath);
            // CoreWebView2 is only usable after this completes; the host object, event handlers
            // and Navigate below all depend on it.
            await webBrowser.EnsureCoreWebView2Async(env);
            webBrowser.Source = new Uri("about:blank");
            // The name "wb" is what telInfoUrl, ieWindowOpen and portalWindowOpenBtn_Click look up
            // in the tab's Controls.
            webBrowser.Name = "wb";
            webBrowser.Parent = tp;
            webBrowser.Dock = DockStyle.Fill;

            // JS에서 호출 할 C# 클래스 등록
            JSCallbacks jsCallbacks = new JSCallbacks(siteService);
            jsCallbacks.siteObj = site;
            // Page script can reach this object as "jsCallbacks"; it carries this tab's Site so
            // calls from the page act on the right site.
            webBrowser.CoreWebView2.AddHostObjectToScript("jsCallbacks", jsCallbacks);
            tp.webBrowser = webBrowser;

            // URL Control
            var urlControl = new Panel();
            urlControl.Parent = tp;
            urlControl.Height = 18;
            urlControl.Padding = new Padding(2);
            urlControl.BackColor = Color.FromArgb(224, 224, 224);
            urlControl.Dock = DockStyle.Top;

            TextBox urlText = new TextBox();
            urlText.Name = "urlText";
            urlText.Parent = urlControl;
            urlText.Dock = DockStyle.Top;
            urlText.ReadOnly = true;
            urlText.BackColor = Color.White;
            urlText.BorderStyle = BorderStyle.None;
            // Click, MouseUp and LostFocus together give select-all on first click and normal
            // caret placement on later clicks; see the handlers below.
            urlText.Click += new EventHandler(this.TextBox_GotFocus);
            urlText.MouseUp += new MouseEventHandler(this.TextBox_MouseUp);
            urlText.LostFocus += new EventHandler(this.TextBox_LostFocus);
            // Keeps the read-only address bar in step with the browser's current URL after every
            // navigation.
            webBrowser.SourceChanged += (sender, e) =>
            {
                urlText.Text = webBrowser.CoreWebView2.Source;
            };

            string siteUrl = site.Domain;
            siteUrl = siteUrl.Trim();

            if (!siteUrl.ToLower().StartsWith("http://") &&
                !siteUrl.ToLower().StartsWith("https://"))
            {
                siteUrl = "http://" + siteUrl;
            }

            string domain = null;
            try
            {
                Uri uri = new Uri(siteUrl);
                // Authority includes any port, so "example.com:8080" splits into "example" and
                // "com:8080".
                string[] parts = uri.Authority.Split('.');
                // Takes the last two labels; for a one-label host such as "localhost" Skip(-1)
                // keeps the whole host.
                string checkParts = string.Join(".", parts.Skip(parts.Length - 2));
                bool addWww = false;
                if (checkParts == "co.kr" ||
                    checkParts == "or.kr" ||
                    checkParts == "go.kr" ||
                    checkParts == "ne.kr" ||
                    checkParts == "re.kr" ||
                    checkParts == "pe.kr" ||
                    checkParts == "mil.kr" ||
                    checkParts == "ac.kr" ||
                    checkParts == "hs.kr" ||
                    checkParts == "ms.kr" ||
                    checkParts == "es.kr" ||
                    checkParts == "sc.kr")
                {
                    if (parts.Length == 3)
                    {
                        addWww = true;
                    }
                }
                else if (parts.Length == 2)
                {
                    addWww = true;
                }
                // Any path, query or fragment in the stored domain is dropped; only scheme and
                // authority are kept.
                domain = uri.Scheme + "://" + (addWww ? "www." : "") + uri.Authority;
            }
            catch (Exception)
            {
                // A domain that Uri cannot parse falls back to about:blank as the base.
                domain = "about:blank";
            }

            // Popups whose host differs from the site's host are suppressed here and handed to the
            // system; same-host popups are left to WebView2's default handling.
            webBrowser.CoreWebView2.NewWindowRequested += async (sender, e) =>
            {
                if (SubDomain(domain) != SubDomain(e.Uri))
                {
                    e.Handled = true;

                    string url = e.Uri;
                    Uri externalUri;
                    // Only absolute http and https URLs are handed out; anything else is dropped
                    // silently after the popup was already cancelled.
                    if (!Uri.TryCreate(url, UriKind.Absolute, out externalUri) ||
                        (externalUri.Scheme != Uri.UriSchemeHttp && externalUri.Scheme != Uri.UriSchemeHttps))
                    {
                        return;
                    }
                    try
                    {
                        Process.Start(externalUri.AbsoluteUri);
                    }
                    catch (System.ComponentModel.Win32Exception w)
                    {
                        // Only this specific Win32 error code is reported to the user; other
                        // Win32Exceptions are ignored.
                        if (w.ErrorCode == -2147467259)
                        {

                            MessageBox.Show(w.Message);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            };

            // Both the direct navigation and the login's return_url use this path, so after login
            // the user lands on the same page.
            string indexUrl = "/taxi/mypage/input?version=" + version;
            if (!site.IsAutoLogin.Equals("Y"))
            {
                webBrowser.CoreWebView2.Navigate(domain + indexUrl);
            }
            else
            {
                // Auto-login posts id, password and return_url to the site's login endpoint from
                // inside the page, so the session cookie ends up in this browser.
                string postUrl = domain + "/taxi/auth/loginSubmit";
                IDictionary<string, string> form = new Dictionary<string, string>();

                form.Add("id", site.Id);
                form.Add("password", site.Password);
                form.Add("return_url", indexUrl);

                // Values are form-encoded so they can travel as one string inside the script;
                // WebUtility.UrlEncode turns a space into '+' and a literal '+' into %2B.
                string formDataString = string.Join("&", form.Select(kv =>
                    WebUtility.UrlEncode(kv.Key) + "=" + WebUtility.UrlEncode(kv.Value)));

                // The script splits the string back into hidden inputs; the '+'-to-space replace
                // must run before decodeURIComponent, e.g. "a+b%2Bc" becomes "a b+c".
                string scriptToExecute = $@"
                    var form = document.createElement('form');
                    form.method = 'POST';
                    form.action = '{postUrl}';
                    var formData = '{formDataString}';
                    formData.split('&').forEach(function (param) {{
                        var parts = param.split('=');
                        var input = document.createElement('input');
                        input.type = 'hidden';
                        input.name = decodeURIComponent(parts[0]);
                        input.value = decodeURIComponent(parts[1].replace(/\+/g, ' '));
                        form.appendChild(input);
                    }});
                    document.body.appendChild(form);
                    form.submit();
                ";

                // Runs in the about:blank document loaded above, which supplies the body the form
                // is appended to.
                await webBrowser.CoreWebView2.ExecuteScriptAsync(scriptToExecute);

            }

            // The tab is added only after its browser is set up, so a tab that fails during setup
            // never appears.
            tabControl.TabPages.Add(tp);
            tabControl.SelectedTab = tp;
        }

        private void TextBox_GotFocus(object sender, EventArgs e)
        {
            // Select all text only if the mouse isn't down.
            // This makes tabbing to the textbox give focus.
            if (!this._textBoxClicked)
            {
                // Runs on Click; on the first click of a fresh focus the flag is still false, so
                // the whole URL gets selected unless the user already dragged a selection.
                TextBox textBox = (TextBox)sender;
                if (textBox.SelectionLength == 0)
                {
                    textBox.SelectAll();
                }
            }
        }

        private void TextBox_MouseUp(object sender, MouseEventArgs e)
        {
            // WinForms raises Click before MouseUp, so the first release only arms the flag after
            // select-all; a second click that finds everything selected clears it so the caret can
            // be placed.
            if (!this._textBoxClicked)
            {
                this._textBoxClicked = true;
            }
            else
            {
                TextBox textBox = (TextBox)sender;
                if (textBox.SelectionLength == textBox.Text.Length)
                {
                    textBox.DeselectAll();
                }
            }
            
        }

        private void TextBox_LostFocus(object sender, EventArgs e)
        {
            // Reset flag when focus is lost.
            ((TextBox)sender).DeselectAll();
            // Clearing the selection and the flag makes the next click into any address bar behave
            // like a first click again.
            this._textBoxClicked = false;
        }

        private void siteRemoveBtn_Click(object sender, EventArgs e)
        {

            // Only a tab that is exactly a SiteTabPage can be removed; other tab types are
            // ignored.
            if (tabControl.SelectedTab == null || tabControl.SelectedTab.GetType() != typeof(SiteTabPage))
            {
                return;
            }

            SiteTabPage selectedTabPage = (SiteTabPage)tabControl.SelectedTab;
            if (selectedTabPage == null)
            {
                return;
            }

            if (MessageBox.Show("삭제하시겠습니까?", "Confirm delete", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The stored site is deleted before the tab goes, and disposing the tab also
                // disposes its browser control.
                siteService.delete(selectedTabPage.siteObj.SiteNumber);
                tabControl.TabPages.Remove(selectedTabPage);
                selectedTabPage.Dispose();
            }
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // State is saved on every close, including the close raised by applicationExit, which
            // saves a second time.
            mainFormInfoSave();
            if (e.CloseReason.Equals(CloseReason.UserClosing))
            {
                // A user close hides the window to the tray instead of closing; other close
                // reasons, such as Application.ExitThread, let the form close.
                e.Cancel = true;
                this.Visible = false;
            }
        }

        private void applicationExit()
        {
            mainFormInfoSave();
            Application.ExitThread();
        }

        private void mainFormInfoSave()
        {
            // A minimized window's Bounds are not its real placement, so RestoreBounds is saved
            // instead and mainFormViewSetting gets usable values.
            Rectangle bounds = WindowState == FormWindowState.Minimized ? RestoreBounds : Bounds;
            reg.SetValue("mainFormSizeWidth", bounds.Width.ToString());
            reg.SetValue("mainFormSizeHeight", bounds.Height.ToString());
            reg.SetValue("mainFormLocationX", bounds.X.ToString());
            reg.SetValue("mainFormLocationY", bounds.Y.ToString());
            // Saved as text; MainForm_Load converts it back with Convert.ToInt32.
            reg.SetValue("mainFormTabSelectedIndex", tabControl.SelectedIndex.ToString());
        }

        private void notifyIcon1_DoubleClick(object sender, EventArgs e)
        {
            // Undoes the hide from MainForm_FormClosing and brings the window back from minimized
            // before activating it.
            this.Visible = true;
            if (WindowState == FormWindowState.Minimized)
            {
                WindowState = FormWindowState.Normal;
            }
            Activate();

        }

        private void showToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Visible = true;

            if (WindowState == FormWindowState.Minimized)
            {
                WindowState = FormWindowState.Normal;
            }
            Activate();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            applicationExit();
        }

        private void exitBtn_Click(object sender, EventArgs e)
        {
            applicationExit();
        }

        private void configBtn_Click(object sender, EventArgs e)
        {
            ConfigForm configForm = new ConfigForm();
            configForm.ShowDialog();

            if (configForm.DialogResult == DialogResult.OK)
            {
            }
        }
        private void tabControl_DragDrop(object sender, DragEventArgs e)
        {
            // TAB PAGE 순서 재배치 처리
            int i = 0;
            // Renumbers every SiteTabPage by its current position after a drag, counting from 0
            // and skipping other tab types; tabs A, B, C give orders 0, 1, 2.
            foreach (var item in tabControl.TabPages)
            {
                if (item.GetType() == typeof(SiteTabPage))
                {
                    SiteTabPage siteItem = (SiteTabPage)item;
                    siteService.updateOrder(siteItem.siteObj.SiteNumber, i++);
                }
            }
        }

        /// <summary>
        /// siteNumber에 해당하는 창을 선택하고, 창안에 있는 브라우저의 URL을 이동시킨다.
        /// </summary>
        public void telInfoUrl(int siteNumber, String url)
        {

            // Stays null when no tab holds the site number, which leads to the message box and no
            // navigation.
            WebView2 selectedWebBrowser = null;
            //Navigate to siteNumber
            foreach (TabPage tabPage in tabControl.TabPages)
            {
                if (tabPage.GetType() == typeof(SiteTabPage))
                {
                    SiteTabPage tp = (SiteTabPage)tabPage;
                    // The first tab whose site number matches is selected and used; the loop stops
                    // there.
                    if (siteNumber == tp.siteObj.SiteNumber)
                    {
                        //Select Site TAB PAGE
                        tabControl.SelectedTab = tp;
                        //Find WebBrowser In TAB PAGE
                        selectedWebBrowser = (WebView2)tp.Controls["wb"];
                        break;
                    }
                }
            }

            // When no tab matches, the message is shown and the method returns without navigating.
            if (selectedWebBrowser == null)
            {
                MessageBox.Show("사이트가 없습니다.");
                return;
            }

            //Navigate
            selectedWebBrowser.CoreWebView2.Navigate(url);
        }

        [DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Auto)]
        private static extern int SendMessage(IntPtr hWnd, int msg, int wParam,
                [MarshalAs(UnmanagedType.LPWStr)] string lParam);

        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void MainForm_ResizeEnd(object sender, EventArgs e)
        {

        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void webPrevBtn_Click(object sender, EventArgs e)
        {
            if (tabControl.SelectedTab == null || tabControl.SelectedTab.GetType() != typeof(SiteTabPage))
            {
                return;
            }

            SiteTabPage selectedTabPage = (SiteTabPage)tabControl.SelectedTab;
            // Reports reaching the start of history instead of calling GoBack with nothing to go
            // back to.
            if (selectedTabPage.webBrowser.CanGoBack)
            {
                selectedTabPage.webBrowser.GoBack();
            }
            else
            {
                MessageBox.Show("처음 입니다.");
            }
        }

        private void webNextBtn_Click(object sender, EventArgs e)
        {
            if (tabControl.SelectedTab == null || tabControl.SelectedTab.GetType() != typeof(SiteTabPage))
            {
                return;
            }

            SiteTabPage selectedTabPage = (SiteTabPage)tabControl.SelectedTab;

            // Same as the back button: shows a message when there is no forward history.
            if (selectedTabPage.webBrowser.CanGoForward)
            {
                selectedTabPage.webBrowser.GoForward();
            }
            else
            {
                MessageBox.Show("마지막 입니다.");
            }
        }

        private void webReloadBtn_Click(object sender, EventArgs e)
        {
            if (tabControl.SelectedTab == null || tabControl.SelectedTab.GetType() != typeof(SiteTabPage))
            {
                return;
            }

            SiteTabPage selectedTabPage = (SiteTabPage)tabControl.SelectedTab;
            // Reloads only the selected tab's page.
            selectedTabPage.webBrowser.CoreWebView2.Reload();
        }

        /// <summary>
        /// Opens a popup from inside the selected tab's page; url, target and options are escaped
        /// with JavaScriptStringEncode so quotes cannot end the script string.
        /// </summary>
        public async void ieWindowOpen(string url, string target, string windowOptions)
        {
            try
            {
                // With no selected tab or a tab that is not a SiteTabPage this throws, which sends
                // control to the Internet Explorer fallback below.
                SiteTabPage selectedTabPage = (SiteTabPage)tabControl.SelectedTab;
                var webView = (WebView2)selectedTabPage.Controls["wb"];

                string scriptToExecute = $"window.open('{HttpUtility.JavaScriptStringEncode(url)}', '{HttpUtility.JavaScriptStringEncode(target)}', '{HttpUtility.JavaScriptStringEncode(windowOptions)}')";
                await webView.CoreWebView2.ExecuteScriptAsync(scriptToExecute);
            }
            catch (Exception)
            {
                // 개인 박스 window.open 차단 해제를 위해 IE 브라우저를 연다.
                using (Process p = new Process())
                {
                    p.StartInfo.FileName = "IExplore.exe";
                    p.StartInfo.Arguments = url;
                    p.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                    p.Start();
                }
            }
            
        }

        private void remoteSupportBtn_Click(object sender, EventArgs e)
        {
            // The fixed support URL is handed to Process.Start.
            Process.Start("https://support.example/remote/");
        }

        private void portalWindowOpenBtn_Click(object sender, EventArgs e)
        {
            try
            {
                string targetURL = "http://www.portal.example";
                string targetName = "_blank";
                string targetFeature = "width=750,height=580,top=200,left=585,toolbar=no,location=no,scrollbars=yes,resizable=yes";
                // Always uses the browser in the tab control's second child; with fewer tabs or a
                // different tab type the exception is shown to the user.
                WebView2 pickUpWebBrowser = (WebView2)((SiteTabPage)tabControl.Controls[1]).Controls["wb"];
                pickUpWebBrowser.CoreWebView2.ExecuteScriptAsync($"window.open('{targetURL}', '{targetName}', '{targetFeature}')");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void portalIeOpenBtn_Click(object sender, EventArgs e)
        {
            // Launches Internet Explorer directly with the fixed portal URL instead of using a
            // WebView2 popup.
            string targetURL = "http://www.portal.example";
            // 개인 박스 window.open 차단 해제를 위해 IE 브라우저를 연다.
            try
            {
                using (Process p = new Process())
                {
                    p.StartInfo.FileName = "IExplore.exe";
                    p.StartInfo.Arguments = targetURL;
                    p.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                    p.Start();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        internal static string SubDomain(string text)
        {
            // The match has to end in a letters-only label of two or more characters, so a port or
            // path stops it.
            Regex hostRegex = new Regex("(?<=https?://)([a-z0-9]+(-[a-z0-9]+)*\\.)+[a-z]{2,}");
            foreach (Match match in hostRegex.Matches(text))
            {
                return match.Value;
            }
            return "";
        }
    }
}
