/*
 * Declares three protobuf-net contract enums for compliance messages. They cover an authorize or
 * deauthorize action, the error kinds for that action, and the kinds of identifier that can name
 * the owner of shared content. Each member's integer is the number written on the wire.
 * Renumbering a member changes how stored or exchanged messages decode, while renaming it leaves
 * the binary form unchanged.
 */
namespace proto.com.solrolin.common.compliance;

[global::ProtoBuf.ProtoContractAttribute()]
public enum GrantAuthorizationAction
{
    /// <summary>
    /// Zero is the value a field of this type takes when it is absent from a message, so a message
    /// that never set the action decodes as this member and not as AUTHORIZE.
    /// </summary>
    GrantAuthorizationAction_AUTO_GEN_UNKNOWN = 0,
    GrantAuthorizationAction_AUTHORIZE = 1,
    GrantAuthorizationAction_DEAUTHORIZE = 2,
}

[global::ProtoBuf.ProtoContractAttribute()]
public enum GrantAuthorizationActionErrorType
{
    GrantAuthorizationActionErrorType_AUTO_GEN_UNKNOWN = 0,
    GrantAuthorizationActionErrorType_DATA_INCONSISTENT = 1,
    GrantAuthorizationActionErrorType_ASYNC_ACTION_FAILED = 2,
    GrantAuthorizationActionErrorType_MINOR = 3,
}

[global::ProtoBuf.ProtoContractAttribute()]
public enum ThirdPartySharedContentOwnerIdentifierType
{
    /// <summary>
    /// Zero is again the unset value, so a real identifier kind always carries a number from 1 to
    /// 10.
    /// </summary>
    ThirdPartySharedContentOwnerIdentifierType_AUTO_GEN_UNKNOWN = 0,
    ThirdPartySharedContentOwnerIdentifierType_PROFILE_EMAIL_ADDRESS = 1,
    ThirdPartySharedContentOwnerIdentifierType_PROFILE_VANITY_URL = 2,
    ThirdPartySharedContentOwnerIdentifierType_PROFILE_MEMBER_URN = 3,
    ThirdPartySharedContentOwnerIdentifierType_PERSON_URN = 4,
    ThirdPartySharedContentOwnerIdentifierType_PERSON_ID = 5,
    ThirdPartySharedContentOwnerIdentifierType_PROFILE_PHONE_NUMBER = 6,
    ThirdPartySharedContentOwnerIdentifierType_PUSH_NOTIFICATION_TOKEN = 7,
    ThirdPartySharedContentOwnerIdentifierType_FRONT_SIDE_IMAGE = 8,
    ThirdPartySharedContentOwnerIdentifierType_BACK_SIDE_IMAGE = 9,
    ThirdPartySharedContentOwnerIdentifierType_MERCHANT_ID_SCAN_REFERENCE = 10,
}
