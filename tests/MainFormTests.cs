/*
 * Drive the main window through its real forms and the current user's registry and database. Each
 * test resets the stored sites, starts the form, and acts on controls found by name. Many tests
 * then start the form again to check what was kept. Modal dialogs are handled by callbacks
 * registered before the click that opens them.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;

using TeldaVik.Data.Site;
using TeldaVik.Forms;
using TeldaVik.Utils;
using Xunit;

public class MainFormTests
{
    /// <summary>
    /// The path and query that each site tab is expected to open on its domain.
    /// </summary>
    const string page = "/taxi/mypage/input?version=0.003";

    [Fact]
    public void StoredSitesOpenInTabsOnTheirAddresses()
    {
        SiteService siteService = TestApp.EmptySites();
        siteService.insert(new Site { Title = "세무", Domain = "example.com" });
        siteService.insert(new Site { Domain = "tax.co.kr" });

        using (MainForm form = TestApp.Start())
        {
            SiteTabPage[] tabs = TestApp.Tabs(form);
            Assert.Equal(new[] { "세무", "tax.co.kr" }, tabs.Select(t => t.Text));
            Assert.Equal("http://www.example.com" + page, tabs[0].webBrowser.CoreWebView2.Source);
            Assert.Equal("http://www.tax.co.kr" + page, tabs[1].webBrowser.CoreWebView2.Source);
        }
    }

    [Fact]
    public void LoginSavedByThePageLogsInOnTheNextStart()
    {
        TestApp.EmptySites().insert(new Site { Domain = "example.com" });
        using (MainForm form = TestApp.Start())
        {
            // The page's script bridge is taken from the host objects that the tab registered
            // under "jsCallbacks".
            JSCallbacks bridge = (JSCallbacks)TestApp.Tabs(form)[0].webBrowser.CoreWebView2.HostObjects["jsCallbacks"];
            // Saves auto-login "Y" with id "me" and password "p&w" for this tab's site; the next
            // start must use them.
            bridge.saveAuth("", "Y", "me", "p&w");
            bridge.errorMsg("오류 발생");
            // The error call must open exactly one ErrorForm that shows the given text.
            Form error = Application.OpenForms.OfType<ErrorForm>().Single();
            Assert.Equal("오류 발생", TestApp.Find<Label>(error, "msgLb").Text);
            error.Close();
        }

        using (MainForm form = TestApp.Start())
        {
            var browser = TestApp.Tabs(form)[0].webBrowser.CoreWebView2;
            // With a saved login, the tab is expected not to navigate and instead to run a single
            // script that posts the login form.
            Assert.Equal("about:blank", browser.Source);
            string script = browser.Scripts.Single();
            Assert.Contains("form.action = 'http://www.example.com/taxi/auth/loginSubmit'", script);
            // The fields are URL-encoded, so "p&w" becomes "p%26w" and the return path
            // "/taxi/mypage/input?version=0.003" becomes
            // "%2Ftaxi%2Fmypage%2Finput%3Fversion%3D0.003".
            Assert.Contains("id=me&password=p%26w&return_url=%2Ftaxi%2Fmypage%2Finput%3Fversion%3D0.003", script);
        }
    }

    [Fact]
    public void WindowReopensAtItsClosingSizePlaceAndTab()
    {
        SiteService siteService = TestApp.EmptySites();
        siteService.insert(new Site { Domain = "one.example" });
        siteService.insert(new Site { Domain = "two.example" });

        MainForm form = TestApp.Start();
        form.Size = new Size(1300, 850);
        form.Location = new Point(150, 120);
        TestApp.Find<TabControl>(form, "tabControl").SelectedIndex = 1;
        // Close is expected to hide the form and to store its size, position and selected tab for
        // the next start.
        form.Close();
        Assert.False(form.Visible);
        form.Dispose();

        using (form = TestApp.Start())
        {
            Assert.Equal(new Size(1300, 850), form.Size);
            Assert.Equal(new Point(150, 120), form.Location);
            Assert.Equal(1, TestApp.Find<TabControl>(form, "tabControl").SelectedIndex);
        }
    }

    [Fact]
    public void DraggedTabOrderIsKeptAfterRestart()
    {
        SiteService siteService = TestApp.EmptySites();
        siteService.insert(new Site { Domain = "one.example" });
        siteService.insert(new Site { Domain = "two.example" });

        using (MainForm form = TestApp.Start())
        {
            DraggableTabControl tabControl = TestApp.Find<DraggableTabControl>(form, "tabControl");
            Rectangle from = tabControl.GetTabRect(1), onto = tabControl.GetTabRect(0);
            // The drop point is two pixels inside the first header, in the screen coordinates that
            // drag events carry.
            Point drop = tabControl.PointToScreen(new Point(onto.X + 2, onto.Y + 2));
            DragEventArgs drag = new DragEventArgs(null, 0, drop.X, drop.Y, DragDropEffects.Move, DragDropEffects.None);
            // Only the press is raised, not a move, because OnMouseMove would call DoDragDrop and
            // wait for a real drop; the press alone sets the dragged page.
            Raise(tabControl, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, from.X + 2, from.Y + 2, 0));
            Raise(tabControl, "OnDragOver", drag);
            Assert.Equal(DragDropEffects.Move, drag.Effect);
            // The drop raises DragDrop, and the new order must be stored there, as the restart
            // below checks.
            Raise(tabControl, "OnDragDrop", drag);
            Assert.Equal(new[] { "two.example", "one.example" }, TestApp.Tabs(form).Select(t => t.Text));
        }

        using (MainForm form = TestApp.Start())
        {
            Assert.Equal(new[] { "two.example", "one.example" }, TestApp.Tabs(form).Select(t => t.Text));
        }
    }

    [Fact]
    public void AddedSiteIsStoredAndOpensAfterAnEmptyDomainIsRefused()
    {
        SiteService siteService = TestApp.EmptySites();
        siteService.insert(new Site { Domain = "one.example" });
        bool refused = false;

        using (MainForm form = TestApp.Start())
        {
            TestApp.WhenOpen(f => f is SiteAddForm, dialog =>
            {
                // When the message for the empty domain, or any other window besides the dialog
                // and the main form, opens, it is closed.
                TestApp.WhenOpen(f => f != dialog && !(f is MainForm), message => message.Close());
                TestApp.Find<Button>(dialog, "okBtn").PerformClick();
                // After the refused click, the dialog must still be open with no result.
                refused = dialog.Visible && dialog.DialogResult == DialogResult.None;
                TestApp.Find<TextBox>(dialog, "titleTb").Text = "쇼핑";
                TestApp.Find<TextBox>(dialog, "domainTb").Text = "shop.example.com";
                TestApp.Find<Button>(dialog, "okBtn").PerformClick();
            });
            // The click blocks while the modal dialog is shown; the callbacks above fill in the
            // dialog and confirm it.
            TestApp.Find<Button>(form, "siteAddBtn").PerformClick();

            Assert.True(refused);
            Site added = siteService.list().Last();
            Assert.Equal(new[] { "쇼핑", "shop.example.com" }, new[] { added.Title, added.Domain });
            SiteTabPage tab = TestApp.Tabs(form).Last();
            Assert.Same(tab, TestApp.Find<TabControl>(form, "tabControl").SelectedTab);
            Assert.Equal(added.SiteNumber, tab.siteObj.SiteNumber);
            Assert.Equal("http://shop.example.com" + page, tab.webBrowser.CoreWebView2.Source);
        }
    }

    [Fact]
    public void BackForwardAndReloadDoNothingWithoutASiteTab()
    {
        TestApp.EmptySites();
        // Any add-site dialog that opens is cancelled, so the form keeps no tab.
        TestApp.WhenOpen(f => f is SiteAddForm, dialog => TestApp.Find<Button>(dialog, "cancelBtn").PerformClick());

        using (MainForm form = TestApp.Start())
        {
            Assert.Empty(TestApp.Tabs(form));
            // Each of these buttons must do nothing, and must not throw, when no site tab exists.
            foreach (string name in new[] { "webPrevBtn", "webNextBtn", "webReloadBtn" })
            {
                TestApp.Find<Button>(form, name).PerformClick();
            }
        }
    }

    [Fact]
    public void SettingsTurnAutoRunOffForTheNextStart()
    {
        TestApp.EmptySites().insert(new Site { Domain = "one.example" });
        // Auto-run starts switched on, so the first start is expected to register the startup
        // entry.
        new RegUtil().SetValue("isAutoRun", "Y");

        using (MainForm form = TestApp.Start())
        {
            Assert.NotNull(AutoRunEntry());
            TestApp.WhenOpen(f => f is ConfigForm, dialog =>
            {
                TestApp.Find<CheckBox>(dialog, "autoRunCb").Checked = false;
                TestApp.Find<Button>(dialog, "okBtn").PerformClick();
            });
            TestApp.Find<Button>(form, "configBtn").PerformClick();
        }
        // OK in the settings dialog must store "N" and remove the Run entry at once.
        Assert.Equal("N", new RegUtil().GetValue("isAutoRun", "Y"));
        Assert.Null(AutoRunEntry());

        using (MainForm form = TestApp.Start())
        {
            // A stored "N" must keep the entry absent on later starts.
            Assert.Null(AutoRunEntry());
        }
    }

    /// <summary>
    /// Reads the startup entry that the program writes under the current user's Run key; returns
    /// null when the entry is absent.
    /// </summary>
    static object AutoRunEntry()
    {
        using (RegistryKey run = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run"))
        {
            return run.GetValue("TeldaVik");
        }
    }

    static void Raise(Control control, string method, object args)
    {
        // Looks up the protected method declared on Control; Invoke dispatches virtually, so the
        // overrides in DraggableTabControl run.
        typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new[] { args });
    }
}
