/*
 * Looks up the key in the first argument in the module's localization resource, fills it with the
 * remaining arguments, and prints the text or a not-found line naming the key.
 */
#:project ../src/Zalvotia.Ics.TunnelPositioning.Domain.Shared.csproj
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp;
using Zalvotia.Ics.TunnelPositioning;
using Zalvotia.Ics.TunnelPositioning.Localization;

using var application = AbpApplicationFactory.Create<TunnelPositioningDomainSharedModule>();
application.Initialize();
var localizer = application.ServiceProvider.GetRequiredService<IStringLocalizer<TunnelPositioningResource>>();
// With no arguments args[0] throws IndexOutOfRangeException; with one argument args[1..] is empty.
var text = localizer[args[0], args[1..]];
Console.WriteLine(text.ResourceNotFound ? $"Not found: {text.Name}" : text.Value);
