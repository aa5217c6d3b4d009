/*
 * Contract, registered transiently by ABP, returning one MessageNumberInfo asynchronously.
 */
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;

namespace Zalvotia.Ics.MessageNumber;

public interface IMessageNumberContributor : ITransientDependency
{
    Task<MessageNumberInfo> GetInfoAsync();
}
