/*
 * Stand-in for the module framework of the portal that hosts the modules: only the members that
 * the modules call.
 */
using Microsoft.AspNetCore.Mvc;

namespace GALREVAN.Framework.MvcModules
{
    public class TenantSettings
    {
    }

    public class ModuleViewModel
    {
    }

    public abstract class BaseViewComponent : ViewComponent
    {
        protected BaseViewComponent(TenantSettings tenantSetting)
        {
        }

        protected string GetViewPath(ModuleViewModel viewModel, string moduleName, string viewFile)
        {
            return $"/PortalModules/{moduleName}/Views/{viewFile}";
        }
    }

    public abstract class BaseMvcComponent : BaseViewComponent
    {
        protected BaseMvcComponent(TenantSettings tenantSetting) : base(tenantSetting)
        {
        }
    }
}
