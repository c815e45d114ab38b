/*
 * Fills in the view model's time text when invoked, then renders it with a view path worked out by
 * the base component.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using GALREVAN.Framework.MvcModules;
using GALREVAN.PortalModules.DateTimeNow.Models;

namespace GALREVAN.MvcModules.DateTimeNow.Components;

public class DateTimeMvcComponent : BaseMvcComponent
{
    public DateTimeMvcComponent(TenantSettings tenantSetting) : base(tenantSetting)
    {
    }

    public Task<IViewComponentResult> InvokeAsync(DateTimeNowViewModel viewModel)
    {
        var culture = CultureInfo.CurrentCulture;
        // Uses the server's local clock, not the visitor's; the culture only sets the day and
        // month names, and hours are 24-hour.
        viewModel.DateTimeNowInString = DateTime.Now.ToString("dddd, dd MMMM yyyy HH:mm:ss", culture);
        var viewPath = GetViewPath(viewModel, "DateTimeNow", "DateTimeNow.cshtml");
        return Task.FromResult<IViewComponentResult>(View(viewPath, viewModel));
    }
}
