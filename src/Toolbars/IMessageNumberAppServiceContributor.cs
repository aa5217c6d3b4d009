/*
 * Contract for components that each supply one message-count entry; ABP registers the
 * implementations as transient services.
 */
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;

namespace Zalvotia.Ics.MessageNumber.Toolbars
{
    public interface IMessageNumberAppServiceContributor : ITransientDependency
    {
        Task<MessageNumberInfo> GetInfoAsync();
    }
}
