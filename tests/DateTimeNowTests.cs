/*
 * Each case asks the in-memory portal for one module name, decodes and trims the returned HTML,
 * parses it as a long date and time in the current culture, and checks that it lies within thirty
 * seconds before now.
 */
using System;
using System.Globalization;
using System.Net;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc.Testing;
using Xunit;

public class DateTimeNowTests : IClassFixture<WebApplicationFactory<Program>>
{
    private readonly WebApplicationFactory<Program> portal;

    public DateTimeNowTests(WebApplicationFactory<Program> portal)
    {
        // A culture with its own day and month names, so that the text must follow the current one.
        CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("de-DE");
        this.portal = portal;
    }

    [Theory]
    [InlineData("DateTime")]
    [InlineData("GALREVAN.PortalModules.DateTimeNow.Components.DateTimeMvcComponent")]
    [InlineData("GALREVAN.MvcModules.DateTimeNow.Components.DateTimeMvcComponent")]
    public async Task ModuleShowsTheServersTimeNow(string module)
    {
        var text = WebUtility.HtmlDecode(await portal.CreateClient().GetStringAsync("/" + module)).Trim();
        var shown = DateTime.ParseExact(text, "dddd, dd MMMM yyyy HH:mm:ss", CultureInfo.CurrentCulture);
        // The shown time carries whole seconds, so it can only trail the clock: a showing of
        // 12:00:05 read at 12:00:07.4 gives 2.4 seconds and passes, and any time ahead of now
        // fails.
        Assert.InRange(DateTime.Now - shown, TimeSpan.Zero, TimeSpan.FromSeconds(30));
    }
}
