/*
 * View model carrying the preformatted current-time text that DateTimeViewComponent fills in.
 */
using GALREVAN.Framework.MvcModules;

namespace GALREVAN.PortalModules.DateTimeNow.Models
{
    public class DateTimeNowViewModel : ModuleViewModel
    {
        public string DateTimeNowInString { get; set; }
    }
}
