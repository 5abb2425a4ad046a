using System;
using System.Linq;
using System.Windows.Forms;

using TeldaVik.Data.Site;
using TeldaVik.Forms;
using Xunit;

// One shared database and registry (under the test run's HOME): tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class TestApp
{
    // Removes every stored site, so that a test starts from an empty site list.
    public static SiteService EmptySites()
    {
        SiteService siteService = new SiteService();
        foreach (Site site in siteService.list())
        {
            siteService.delete(site.SiteNumber);
        }
        return siteService;
    }

    public static MainForm Start()
    {
        MainForm form = new MainForm();
        form.Show();
        Application.DoEvents();
        return form;
    }

    public static T Find<T>(Control parent, string name) where T : Control
    {
        return (T)parent.Controls.Find(name, true)[0];
    }

    public static SiteTabPage[] Tabs(MainForm form)
    {
        return Find<TabControl>(form, "tabControl").TabPages.Cast<SiteTabPage>().ToArray();
    }

    // Acts on the first shown form that matches, from a timer: a modal dialog waits in its own loop.
    public static void WhenOpen(Func<Form, bool> match, Action<Form> act)
    {
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += (sender, e) =>
        {
            Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
            if (form != null)
            {
                timer.Dispose();
                act(form);
            }
        };
        timer.Start();
    }
}
