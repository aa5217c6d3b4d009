/*
 * Starts an application from MessageNumberDomainSharedModule with ABP telemetry switched off, then
 * prints each registered localization resource's type name, default culture and virtual JSON
 * paths.
 */
#:project ../src/Zalvotia.Ics.MessageNumber.Domain.Shared.csproj
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp;
using Volo.Abp.Localization;

Environment.SetEnvironmentVariable("Abp__Telemetry__IsEnabled", "false");
using var app = AbpApplicationFactory.Create<Zalvotia.Ics.MessageNumber.MessageNumberDomainSharedModule>();
app.Initialize();
foreach (var (type, r) in app.ServiceProvider.GetRequiredService<IOptions<AbpLocalizationOptions>>().Value.Resources)
    Console.WriteLine($"{type.Name} ({r.DefaultCultureName}): {string.Join(", ", r.VirtualJsonPaths)}");
