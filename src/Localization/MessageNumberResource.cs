/*
 * Marker type that names the MessageNumber localization resource for ABP.
 */
using Volo.Abp.Localization;

namespace Zalvotia.Ics.MessageNumber.Localization
{
    [LocalizationResourceName("MessageNumber")]
    public class MessageNumberResource
    {
    }
}
