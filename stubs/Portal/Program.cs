/*
 * Stand-in for the portal that hosts the modules: it registers the tenant's settings, adds MVC with
 * the modules' assembly and answers GET /{module} by rendering the view component of that name.
 */
using GALREVAN.Framework.MvcModules;
using GALREVAN.PortalModules.DateTimeNow.Models;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.DependencyInjection;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddSingleton(new TenantSettings());
builder.Services.AddMvc().AddApplicationPart(typeof(DateTimeNowViewModel).Assembly);
var app = builder.Build();
app.MapControllers();
app.Run();

public class PortalController : Controller
{
    [HttpGet("/{module}")]
    public IActionResult Module(string module)
    {
        return ViewComponent(module, new { viewModel = new DateTimeNowViewModel() });
    }
}
