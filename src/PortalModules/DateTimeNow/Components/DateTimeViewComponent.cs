/*
 * Stamps the current server-local time as text into the module's view model, then renders the view
 * at the path GetViewPath returns for it.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Options;
using GALREVAN.Framework.MvcModules;
using GALREVAN.PortalModules.DateTimeNow.Models;
using System;
using System.Globalization;
using System.Threading.Tasks;

namespace GALREVAN.PortalModules.DateTimeNow.Components
{
    public class DateTimeViewComponent : BaseViewComponent
    {
        public DateTimeViewComponent(TenantSettings tenantSetting) : base(tenantSetting)
        {

        }

        public async Task<IViewComponentResult> InvokeAsync(DateTimeNowViewModel viewModel)
        {
            CultureInfo siteculture = CultureInfo.CurrentCulture;
            // DateTime.Now is server-local, not UTC, and CurrentCulture sets the day and month
            // names; HH gives a 24-hour clock.
            viewModel.DateTimeNowInString = DateTime.Now.ToString("dddd, dd MMMM yyyy HH:mm:ss", siteculture);

            var viewpath = GetViewPath(viewModel, "DateTimeNow", "DateTimeNow.cshtml");

            return View(viewpath, viewModel);
        }
    }
}
