/*
 * Tests that the payload builders from TrackingLib and Lego return JSON nodes whose fields carry
 * the values passed in, and that the builders fill some fields without being given them. Each test
 * calls a static builder and reads the resulting node back by field name. One test checks that an
 * excluded property is dropped when tracking data is formatted. The last test calls the
 * rate-the-app lookup and expects null.
 */
using System.Text;
using System.Text.Json.Nodes;
using Lego;
using proto.com.solrolin.events.lix;
using ShareLib.Utils;
using TrackingLib.Payloads;
using WindowsLix.Services.Treatments;
using Xunit;

namespace SolroLin.Tests;

public class PayloadTests
{
    [Fact]
    public void AnActivationStateIsSentOnlyWhenTheEnumKnowsIt()
    {
        var known = TrackingPayloads.AppActivationEventPayload("page", "agent", "DOWNLOAD", "Enabled", "bucket");
        // "NOT_A_STATE" is not a known activation state, so the payload leaves activationState out
        // entirely instead of holding the raw string.
        var unknown = TrackingPayloads.AppActivationEventPayload("page", "agent", "NOT_A_STATE");

        Assert.Equal("DOWNLOAD", known["activationState"]!.GetValue<string>());
        Assert.Null(unknown["activationState"]);
        Assert.Equal("page", known["requestHeader"]!["pageKey"]!.GetValue<string>());
        Assert.Equal("agent", known["requestHeader"]!["userAgent"]!.GetValue<string>());
        // rawReferer holds JSON text rather than a nested node, so it is parsed a second time; the
        // fourth argument, "Enabled", ends up under UserAutoLaunchSelection.
        Assert.Equal("Enabled", JsonNode.Parse(known["rawReferer"]!.GetValue<string>())!["UserAutoLaunchSelection"]!.GetValue<string>());
    }

    [Fact]
    public void AGuestIsNamedByThePartOfTheBCookieAfterTheFirstAmpersand()
    {
        var record = new TreatmentRecord { treatmentIndex = 1, segmentIndex = 0, experimentId = 9 };
        // The bcookie value keeps its quotes. For "v=2&abc&x" the guest id is "abc", the text
        // between the first and second ampersands, so the URN becomes urn:li:guest:abc.
        var guest = TrackingPayloads.LixTreatmentsEventPayload("page", "agent", record, "\"v=2&abc&x\"");
        // The true flag makes the fourth argument a member id, so "42" becomes urn:li:member:42
        // and no bcookie parsing applies.
        var member = TrackingPayloads.LixTreatmentsEventPayload("page", "agent", record, "42", true);

        var guestUrn = guest["urns"]!["items"]![0]!;
        Assert.Equal("guest", guestUrn["urnType"]!.GetValue<string>());
        Assert.Equal("urn:li:guest:abc", guestUrn["primaryEvaluationUrn"]!.GetValue<string>());
        Assert.Equal("urn:li:member:42", member["urns"]!["items"]![0]!["primaryEvaluationUrn"]!.GetValue<string>());
        // A value without an ampersand yields an empty urnId rather than an exception.
        Assert.Equal("", TrackingPayloads.LixTreatmentsEventPayload("page", "agent", record, "no-ampersand")["urns"]!["items"]![0]!["urnId"]!.GetValue<string>());
    }

    [Fact]
    public void MessageAndErrorEventsCarryTheirFields()
    {
        var action = TrackingPayloads.MessageActionEventPayload("page", "agent", "urn:li:flock:1", "delivery", 7);
        // TAP and PUSHNOTIFICATION are not arguments, so the builder fills them in for this call.
        Assert.Equal("TAP", action["actionType"]!.GetValue<string>());
        Assert.Equal("PUSHNOTIFICATION", action["messageType"]!.GetValue<string>());
        Assert.Equal("delivery", action["messageId"]!["deliveryId"]!.GetValue<string>());
        Assert.Equal(7, action["header"]!["memberId"]!.GetValue<int>());

        var lixTreatments = new List<proto.com.solrolin.events.mobile.MobileApplicationLixTreatment> { new() { testKey = "a", treatment = "enabled" } };
        var error = TrackingPayloads.MobileApplicationErrorEventPayload("page", "agent", 1234, "CRASH", "log text", lixTreatments);
        // rawCrashData holds the log text as UTF-8 bytes encoded in Base64.
        Assert.Equal("log text", Encoding.UTF8.GetString(Convert.FromBase64String(error["rawCrashData"]!.GetValue<string>())));
        Assert.Equal("CRASH", error["crashHints"]!["items"]![0]!["hint"]!.GetValue<string>());
        Assert.Equal("enabled", error["mobileLixTreatmentRecords"]!["items"]![0]!["treatment"]!.GetValue<string>());
    }

    [Fact]
    public void WidgetEventsCarryTheTokenAndExcludedPropertiesAreLeftOut()
    {
        var impression = LegoPayloads.WidgetImpressionEventPayload("page", "agent", "token", true);
        var action = LegoPayloads.ActionEventPayload("page", "agent", "token", true, 2, "rate");

        Assert.Equal("token", impression["trackingToken"]!.GetValue<string>());
        Assert.True(impression["isSyncTrack"]!.GetValue<bool>());
        Assert.Equal("rate", action["actionName"]!.GetValue<string>());
        Assert.Equal(2, action["actionCount"]!.GetValue<int>());
        // The null argument and the exclusion list naming "TrackingInfo" leave only the Treatment
        // property in the formatted JSON.
        var trimmed = TrackingUtil.FormatTrackingData(new LixTreatments("enabled"), null, new() { "TrackingInfo" });
        Assert.Equal("{\"Treatment\":\"enabled\"}", trimmed.ToJsonString());
    }

    [Fact]
    public async Task RateTheAppContextIsNullWhenTheRequestFails()
    {
        Assert.Null(await new LegoAPI().GetRateTheAppContext());
    }
}
