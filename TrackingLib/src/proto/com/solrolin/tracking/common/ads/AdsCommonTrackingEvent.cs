/*
 * Declares protobuf-net enums for ad tracking. They cover where audience data is sent, which kind
 * of measurement a third-party tracker serves and on which outside platform, and whether a tracked
 * ad event is an impression, a click or a video action.
 */
namespace proto.com.solrolin.tracking.common.ads;

[global::ProtoBuf.ProtoContractAttribute()]
public enum DMPDestination
{
    DMPDestination_AUTO_GEN_UNKNOWN = 0,
    DMPDestination_APPNEXUS = 1,
    DMPDestination_SOLROLIN = 2,
}

[global::ProtoBuf.ProtoContractAttribute()]
public enum ThirdPartyTrackingMeasurementSolutionType
{
    /// <summary>
    /// Two of these four enums call their zero member UNKNOWN rather than AUTO_GEN_UNKNOWN, but in
    /// either case zero is what an unset field decodes to.
    /// </summary>
    ThirdPartyTrackingMeasurementSolutionType_UNKNOWN = 0,
    ThirdPartyTrackingMeasurementSolutionType_MULTI_TOUCH_ATTRIBUTION = 1,
    ThirdPartyTrackingMeasurementSolutionType_VIEWABILITY = 2,
    ThirdPartyTrackingMeasurementSolutionType_AUDIENCE_MEASUREMENT = 3,
    ThirdPartyTrackingMeasurementSolutionType_BRAND_SAFETY = 4,
    ThirdPartyTrackingMeasurementSolutionType_SALES_LIFT = 5,
    ThirdPartyTrackingMeasurementSolutionType_BRAND_LIFT = 6,
    ThirdPartyTrackingMeasurementSolutionType_MEDIA_MIX_MODELING = 7,
}

[global::ProtoBuf.ProtoContractAttribute()]
public enum ThirdPartyTrackingPlatform
{
    ThirdPartyTrackingPlatform_UNKNOWN = 0,
    ThirdPartyTrackingPlatform_DOUBLECLICK = 1,
    ThirdPartyTrackingPlatform_ATLAS = 2,
    ThirdPartyTrackingPlatform_MOAT = 3,
    ThirdPartyTrackingPlatform_INTEGRAL_AD_SCIENCE = 4,
    ThirdPartyTrackingPlatform_NEUSTAR = 5,
}

[global::ProtoBuf.ProtoContractAttribute()]
public enum TrackingEventType
{
    /// <summary>
    /// A tracked ad event that names none of these types decodes as this zero member and not as
    /// IMPRESSION.
    /// </summary>
    TrackingEventType_AUTO_GEN_UNKNOWN = 0,
    TrackingEventType_IMPRESSION = 1,
    TrackingEventType_CLICK = 2,
    TrackingEventType_VIDEO_ACTION = 3,
}
