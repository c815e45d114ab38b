/*
 * Writes the current time into the incoming view model as culture-formatted text, then renders the
 * view at the path GetViewPath returns for this module's view file.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using GALREVAN.Framework.MvcModules;
using GALREVAN.PortalModules.DateTimeNow.Models;

namespace GALREVAN.PortalModules.DateTimeNow.Components
{
    public class DateTimeMvcComponent : BaseMvcComponent
    {
        public DateTimeMvcComponent(TenantSettings tenantSetting) : base(tenantSetting)
        {
        }

        public async Task<IViewComponentResult> InvokeAsync(DateTimeNowViewModel viewModel)
        { 
            var culture = CultureInfo.CurrentCulture;
            // Uses the server's local clock, not the visitor's time zone, while the weekday and
            // month names follow the current culture and the hours use a 24-hour clock.
            viewModel.DateTimeNowInString = DateTime.Now.ToString("dddd, dd MMMM yyyy HH:mm:ss", culture);
            var viewPath = GetViewPath(viewModel, "DateTimeNow", "DateTimeNow.cshtml"); 
            return View(viewPath, viewModel);
        }
    }
}
