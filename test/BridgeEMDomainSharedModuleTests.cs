/*
 * Starts BridgeEMDomainSharedModule through AbpApplicationFactory to check the error code mapping
 * and the texts its localizer serves, and checks that the alarm record eto survives a JSON round
 * trip. Each application is created, initialized and disposed within its own test.
 */
using System;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.MultiTenancy;
using Xunit;
using Zalvotia.Ics.BridgeEM.Enums;
using Zalvotia.Ics.BridgeEM.Localization;
using Zalvotia.Ics.BridgeEM.Records.Etos;

namespace Zalvotia.Ics.BridgeEM;

public class BridgeEMDomainSharedModuleTests
{
    [Fact]
    public void Application_maps_the_BridgeEM_code_namespace_to_the_resource()
    {
        using (var application = AbpApplicationFactory.Create<BridgeEMDomainSharedModule>())
        {
            application.Initialize();
            var options = application.ServiceProvider.GetRequiredService<IOptions<AbpExceptionLocalizationOptions>>();

            Assert.Equal(typeof(BridgeEMResource), options.Value.ErrorCodeNamespaceMappings["BridgeEM"]);
        }
    }

    [Fact]
    public void Texts_come_from_the_zh_Hans_json_then_the_validation_resource()
    {
        using (CultureHelper.Use("en"))
        using (var application = AbpApplicationFactory.Create<BridgeEMDomainSharedModule>())
        {
            application.Initialize();
            var localizer = application.ServiceProvider.GetRequiredService<IStringLocalizer<BridgeEMResource>>();
            // The name is also the format string: string.Format fills {0} with Wind, and
            // ResourceNotFound being false shows that the key came from a loaded file.
            var required = localizer["The {0} field is required.", "Wind"];

            // Chinese text is expected under en. The stub localizer gives this when no en file is
            // found and it reads the default culture's file instead.
            Assert.Equal("风速报警", localizer["Enum:BridgeEMRecordAlarmState.WindAlarm"].Value);
            Assert.False(required.ResourceNotFound);
            Assert.Equal("The Wind field is required.", required.Value);
            // A missing name comes back as itself, with ResourceNotFound set.
            Assert.True(localizer["NoSuchName"].ResourceNotFound);
        }
    }

    [Fact]
    public void Alarm_record_eto_round_trips_through_json()
    {
        var record = new BridgeEMAlarmRecordEto { TenantId = Guid.NewGuid(), AlarmState = BridgeEMRecordAlarmState.Main1W100, Wind = 12.5, Via = 3 };

        var json = JsonSerializer.Serialize(record);
        var read = JsonSerializer.Deserialize<BridgeEMAlarmRecordEto>(json);

        // System.Text.Json writes enums as numbers by default, so this pins the numeric value of
        // Main1W100.
        Assert.Contains("\"AlarmState\":101", json);
        // Comparing the re-serialized text checks that every serialized property is read back.
        Assert.Equal(json, JsonSerializer.Serialize(read));
        Assert.Equal(record.TenantId, ((IMultiTenant)read).TenantId);
        Assert.Equal(BridgeEMRecordAlarmState.None, new BridgeEMAlarmRecordEto().AlarmState);
    }
}
