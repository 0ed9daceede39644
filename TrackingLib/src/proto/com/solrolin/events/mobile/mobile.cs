/*
 * Describes mobile app state as protobuf-net enums: the activation stage of an install, whether
 * the app is in the foreground or background, and how the device is held. As elsewhere, zero in
 * each enum is the member an unset field decodes to.
 */
namespace proto.com.solrolin.events.mobile;

[global::ProtoBuf.ProtoContractAttribute()]
public enum ActivationStateType
{
    ActivationStateType_AUTO_GEN_UNKNOWN = 0,
    ActivationStateType_DOWNLOAD = 1,
    ActivationStateType_PRE_ACTIVATION_APP_LAUNCH = 2,
    ActivationStateType_FIRST_TIME_ACTIVATION = 3,
    ActivationStateType_PRE_INSTALL_FIRST_BOOT = 4,
    ActivationStateType_PRE_INSTALL_UPGRADE = 5,
    ActivationStateType_BROADCAST_DROPPED = 6,
    ActivationStateType_SUBSEQUENT_ACTIVATION = 7,
}

[global::ProtoBuf.ProtoContractAttribute()]
public enum ApplicationVisibilityStatus
{
    ApplicationVisibilityStatus_AUTO_GEN_UNKNOWN = 0,
    ApplicationVisibilityStatus_FOREGROUND = 1,
    ApplicationVisibilityStatus_BACKGROUND = 2,
}

[global::ProtoBuf.ProtoContractAttribute()]
public enum DeviceOrientation
{
    DeviceOrientation_AUTO_GEN_UNKNOWN = 0,
    /// <summary>
    /// PORTRAIT and LANDSCAPE (1 and 2) sit beside the finer LANDSCAPE_LEFT and LANDSCAPE_RIGHT (4
    /// and 5), so a consumer testing for landscape may see any of three distinct values.
    /// </summary>
    DeviceOrientation_PORTRAIT = 1,
    DeviceOrientation_LANDSCAPE = 2,
    DeviceOrientation_PORTRAIT_UPSIDE_DOWN = 3,
    DeviceOrientation_LANDSCAPE_LEFT = 4,
    DeviceOrientation_LANDSCAPE_RIGHT = 5,
    DeviceOrientation_FACE_UP = 6,
    DeviceOrientation_FACE_DOWN = 7,
}
