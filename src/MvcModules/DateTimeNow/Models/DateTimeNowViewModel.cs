/*
 * Adds no members; it only gives this module its own view model type.
 */
using GALREVAN.Framework.MvcModules;

namespace GALREVAN.MvcModules.DateTimeNow.Models
{
    public class DateTimeNowViewModel : ModuleViewModel
    {
        public DateTimeNowViewModel() : base()
        {
        }
    }
}
