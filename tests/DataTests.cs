/*
 * Exercise the stored sites and config values end to end against the program's SQLite database.
 * The tests add, reorder, save a login for and delete sites, and overwrite, read and default
 * config keys. They also check that the raw rows differ from the plain text.
 */
using System.Collections.Generic;
using System.Linq;

using TeldaVik.Data.Base;
using TeldaVik.Data.Site;
using TeldaVik.Utils;
using Xunit;

public class DataTests
{
    [Fact]
    public void SiteStoreAddsReordersSavesLoginAndDeletes()
    {
        SiteService siteService = TestApp.EmptySites();
        int first = siteService.insert(new Site { Title = "첫째", Domain = "one.example" });
        int second = siteService.insert(new Site { Domain = "two.example" });
        Assert.Equal(new[] { first, second }, siteService.list().Select(s => s.SiteNumber));
        // A site added without a title is expected to list its domain as its title.
        Assert.Equal("two.example", siteService.list()[1].Title);

        siteService.updateOrder(second, 0);
        siteService.updateOrder(first, 1);
        Assert.Equal(new[] { second, first }, siteService.list().Select(s => s.SiteNumber));

        siteService.updateAuth(first, "Y", "user", "비밀");
        Site saved = siteService.list().Single(s => s.SiteNumber == first);
        Assert.Equal(new[] { "Y", "user", "비밀" }, new[] { saved.IsAutoLogin, saved.Id, saved.Password });
        // Reads the raw row without going through the service, so the asserts below show that id
        // and password are not stored as given.
        Dictionary<string, string> row = SQLiteHelper.Instance.query(
            "select id, password from site where site_number = @n",
            new Dictionary<string, string> { { "@n", first.ToString() } })[0];
        Assert.NotEqual("user", row["id"]);
        Assert.NotEqual("비밀", row["password"]);

        siteService.delete(first);
        Assert.Equal(new[] { second }, siteService.list().Select(s => s.SiteNumber));
    }

    [Fact]
    public void ConfigKeepsValuesEncryptedAndDefaultsMissingKeys()
    {
        ConfigService configService = new ConfigService();
        configService.set("theme", "dark");
        // Setting a key twice must keep one row holding the last value, as the Single below
        // requires.
        configService.set("theme", "light");
        Assert.Equal("light", configService.get("theme"));
        Assert.Equal("light", configService.get("theme", "none"));
        Assert.NotEqual("light", configService.list().Single(c => c.Key == "theme").Value);

        Assert.Null(configService.get("missing"));
        Assert.Equal("none", configService.get("missing", "none"));
    }
}
