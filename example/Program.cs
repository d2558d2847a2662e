using System;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp;
using Zalvotia.Ics.BridgeEM;
using Zalvotia.Ics.BridgeEM.Localization;

// Starts an application with the module, as a host would, and prints the text of each argument.
using (var application = AbpApplicationFactory.Create<BridgeEMDomainSharedModule>())
{
    application.Initialize();
    var localizer = application.ServiceProvider.GetRequiredService<IStringLocalizer<BridgeEMResource>>();

    foreach (var name in args)
    {
        var text = localizer[name];
        Console.WriteLine(text.ResourceNotFound ? name + ": not found" : name + ": " + text.Value);
    }

    application.Shutdown();
}
