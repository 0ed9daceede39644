/*
 * Holds protobuf-net enums describing the context of tracked app events. They cover build type,
 * error kind, message channel, code shrinking mode, network connection, app foreground state,
 * event origin, crash data compression, request domain and UI theme. Each integer is the wire
 * value, and in every one of these enums zero is the member an unset field decodes to.
 */
namespace proto.com.solrolin.events;

[global::ProtoBuf.ProtoContractAttribute()]
public enum ApplicationBuildType
{
    ApplicationBuildType_AUTO_GEN_UNKNOWN = 0,
    ApplicationBuildType_PRODUCTION = 1,
    ApplicationBuildType_INTERNAL = 2,
    ApplicationBuildType_DEVELOPMENT = 3,
    /// <summary>
    /// UNKNOWN here is 4, a value that has to be written into a message and is distinct from the
    /// zero member an absent field reads as.
    /// </summary>
    ApplicationBuildType_UNKNOWN = 4,
}

[global::ProtoBuf.ProtoContractAttribute()]
public enum ErrorType
{
    ErrorType_AUTO_GEN_UNKNOWN = 0,
    ErrorType_CRASH = 1,
    ErrorType_LOGGED_ERROR = 2,
    ErrorType_UI_FREEZE = 3,
}

/// <summary>
/// In this enum and in RequestDomain and Theme the zero member is called UNKNOWN instead of
/// AUTO_GEN_UNKNOWN, but it plays the same unset role.
/// </summary>
[global::ProtoBuf.ProtoContractAttribute()]
public enum MessageType
{
    MessageType_UNKNOWN = 0,
    MessageType_EMAIL = 1,
    MessageType_PUSHNOTIFICATION = 2,
    MessageType_SMS = 3,
    MessageType_WECHAT = 4,
    MessageType_WHATSAPP = 5,
}

[global::ProtoBuf.ProtoContractAttribute()]
public enum MinificationMechanism
{
    MinificationMechanism_AUTO_GEN_UNKNOWN = 0,
    MinificationMechanism_R8_OBFUSCATION = 1,
    MinificationMechanism_R8_OPTIMIZATION = 2,
}

[global::ProtoBuf.ProtoContractAttribute()]
public enum MobileConnectionType
{
    MobileConnectionType_AUTO_GEN_UNKNOWN = 0,
    MobileConnectionType_NO_DATA = 1,
    MobileConnectionType_WIFI = 2,
    /// <summary>
    /// The numbers do not follow generation or speed: FOUR_G is 3, THREE_G is 4 and FIVE_G is 7, so
    /// code must match members by name and not compare their integers.
    /// </summary>
    MobileConnectionType_FOUR_G = 3,
    MobileConnectionType_THREE_G = 4,
    MobileConnectionType_GPRS = 5,
    MobileConnectionType_TWO_G = 6,
    MobileConnectionType_FIVE_G = 7,
}

[global::ProtoBuf.ProtoContractAttribute()]
public enum NativeApplicationState
{
    NativeApplicationState_AUTO_GEN_UNKNOWN = 0,
    NativeApplicationState_APPLICATION_FOREGROUND_ACTIVE = 1,
    NativeApplicationState_APPLICATION_FOREGROUND_INACTIVE = 2,
    NativeApplicationState_APPLICATION_BACKGROUND = 3,
}

[global::ProtoBuf.ProtoContractAttribute()]
public enum OriginSource
{
    OriginSource_AUTO_GEN_UNKNOWN = 0,
    OriginSource_QPROD = 1,
}

[global::ProtoBuf.ProtoContractAttribute()]
public enum RawCrashDataCompressionType
{
    RawCrashDataCompressionType_AUTO_GEN_UNKNOWN = 0,
    /// <summary>
    /// GZIP is the only compression named, so a zero value means only that the compression field
    /// was not set.
    /// </summary>
    RawCrashDataCompressionType_GZIP = 1,
}

[global::ProtoBuf.ProtoContractAttribute()]
public enum RequestDomain
{
    RequestDomain_UNKNOWN = 0,
    RequestDomain_SOLROLIN_COM = 1,
    RequestDomain_SOLROLIN_CN = 2,
}

[global::ProtoBuf.ProtoContractAttribute()]
public enum Theme
{
    Theme_UNKNOWN = 0,
    Theme_LIGHT = 1,
    Theme_DARK = 2,
}
