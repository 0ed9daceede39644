/*
 * Lists, as protobuf-net enums, the sources for looking up a phone number's carrier, the kind of
 * number found, and the channel a text is sent through.
 */
namespace proto.com.solrolin.common.messages.flock;

[global::ProtoBuf.ProtoContractAttribute()]
public enum CarrierLookupProvider
{
    CarrierLookupProvider_AUTO_GEN_UNKNOWN = 0,
    CarrierLookupProvider_GOOGLE_PHONELIB = 1,
    CarrierLookupProvider_NEUSTAR = 2,
    CarrierLookupProvider_INFOBIP = 3,
    CarrierLookupProvider_SYNIVERSE = 4,
}

[global::ProtoBuf.ProtoContractAttribute()]
public enum PhoneNumberType
{
    PhoneNumberType_AUTO_GEN_UNKNOWN = 0,
    PhoneNumberType_FIXED_LINE = 1,
    PhoneNumberType_MOBILE = 2,
    /// <summary>
    /// INVALID is a result of its own with the number 3, while a number type that was never filled
    /// in decodes as the zero member instead.
    /// </summary>
    PhoneNumberType_INVALID = 3,
}

[global::ProtoBuf.ProtoContractAttribute()]
public enum SmsTextDeliveryChannelType
{
    SmsTextDeliveryChannelType_AUTO_GEN_UNKNOWN = 0,
    SmsTextDeliveryChannelType_SMS = 1,
    SmsTextDeliveryChannelType_VIBER = 2,
}
